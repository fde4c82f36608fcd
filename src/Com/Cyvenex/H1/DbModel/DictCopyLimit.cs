/*
 * Carries a row keyed by CLId under a CId with ClassId, ObjId, PropId and a double ValNum, but no
 * ValType. The name CLId is also used for the key of DictCopyLev and a field of DictCopyEnemy.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictCopyLimit
	{
		private int _CLId;
		public int CLId { get { return _CLId; } set { _CLId = value; } }
		private int _CId;
		public int CId { get { return _CId; } set { _CId = value; } }
		private int _ClassId;
		public int ClassId { get { return _ClassId; } set { _ClassId = value; } }
		private int _ObjId;
		public int ObjId { get { return _ObjId; } set { _ObjId = value; } }
		private int _PropId;
		public int PropId { get { return _PropId; } set { _PropId = value; } }
		private double _ValNum;
		public double ValNum { get { return _ValNum; } set { _ValNum = value; } }
	}
}
