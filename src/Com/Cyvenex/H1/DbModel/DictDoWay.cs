/*
 * Keeps a DoWayId key with a Name string, an int Type and a StaticName, each wrapped by a simple
 * property.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictDoWay
	{
		private int _DoWayId;
		public int DoWayId { get { return _DoWayId; } set { _DoWayId = value; } }
		private string _Name;
		public string Name { get { return _Name; } set { _Name = value; } }
		private int _Type;
		public int Type { get { return _Type; } set { _Type = value; } }
		private string _StaticName;
		public string StaticName { get { return _StaticName; } set { _StaticName = value; } }
	}
}
