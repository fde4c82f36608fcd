/*
 * Plain data holder with its own AMAId, an AMId that has the same name as the key of
 * ConfigActivityMail, integer ClassId, PropId and ObjId, and a double ValNum.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class ConfigActivityMailAccessory
	{
		private int _AMAId;
		public int AMAId { get { return _AMAId; } set { _AMAId = value; } }
		private int _AMId;
		public int AMId { get { return _AMId; } set { _AMId = value; } }
		private int _ClassId;
		public int ClassId { get { return _ClassId; } set { _ClassId = value; } }
		private int _PropId;
		public int PropId { get { return _PropId; } set { _PropId = value; } }
		private int _ObjId;
		public int ObjId { get { return _ObjId; } set { _ObjId = value; } }
		private double _ValNum;
		public double ValNum { get { return _ValNum; } set { _ValNum = value; } }
	}
}
