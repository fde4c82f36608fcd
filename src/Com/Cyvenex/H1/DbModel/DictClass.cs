/*
 * Holds an int ClassId with a ClassName and a StaticName string, and each property just wraps its
 * private field.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictClass
	{
		private int _ClassId;
		public int ClassId { get { return _ClassId; } set { _ClassId = value; } }
		private string _ClassName;
		public string ClassName { get { return _ClassName; } set { _ClassName = value; } }
		private string _StaticName;
		public string StaticName { get { return _StaticName; } set { _StaticName = value; } }
	}
}
