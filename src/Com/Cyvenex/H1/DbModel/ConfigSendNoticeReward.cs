/*
 * Plain data holder for one reward row: a CSNRId key, a CSNIId that has the same name as the
 * ConfigSendNoticeInfo key, integer ClassId, ObjId and PropId, a double ValNum and a ValType
 * string.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class ConfigSendNoticeReward
	{
		private int _CSNRId;
		public int CSNRId { get { return _CSNRId; } set { _CSNRId = value; } }
		private int _CSNIId;
		public int CSNIId { get { return _CSNIId; } set { _CSNIId = value; } }
		private int _ClassId;
		public int ClassId { get { return _ClassId; } set { _ClassId = value; } }
		private int _ObjId;
		public int ObjId { get { return _ObjId; } set { _ObjId = value; } }
		private int _PropId;
		public int PropId { get { return _PropId; } set { _PropId = value; } }
		private double _ValNum;
		public double ValNum { get { return _ValNum; } set { _ValNum = value; } }
		private string _ValType;
		public string ValType { get { return _ValType; } set { _ValType = value; } }
	}
}
