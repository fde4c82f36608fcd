/*
 * Stores UMId with ManagerName and StaticName strings through pass-through properties; unset
 * strings read null.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictUnionManager
	{
		private int _UMId;
		public int UMId { get { return _UMId; } set { _UMId = value; } }
		private string _ManagerName;
		public string ManagerName { get { return _ManagerName; } set { _ManagerName = value; } }
		private string _StaticName;
		public string StaticName { get { return _StaticName; } set { _StaticName = value; } }
	}
}
