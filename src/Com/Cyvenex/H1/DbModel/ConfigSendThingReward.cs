/*
 * Stores one reward row under its own CSTRId key, along with a CSTIId of the same name and type as
 * the key of ConfigSendThingInfo. It uses the ClassId, ObjId, PropId, ValNum and ValType field
 * set, passed straight through to private fields.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class ConfigSendThingReward
	{
		private int _CSTRId;
		public int CSTRId { get { return _CSTRId; } set { _CSTRId = value; } }
		private int _CSTIId;
		public int CSTIId { get { return _CSTIId; } set { _CSTIId = value; } }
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
