/*
 * Holds a PropId with a PropName and a StaticName; several other records here carry a PropId field
 * of the same name.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictProp
	{
		private int _PropId;
		public int PropId { get { return _PropId; } set { _PropId = value; } }
		private string _PropName;
		public string PropName { get { return _PropName; } set { _PropName = value; } }
		private string _StaticName;
		public string StaticName { get { return _StaticName; } set { _StaticName = value; } }
	}
}
