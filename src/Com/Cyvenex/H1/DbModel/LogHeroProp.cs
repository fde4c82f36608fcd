/*
 * Holds ten values as get/set properties over private fields. It has the same DoWayId, ClassId,
 * ObjId, PropId, ValNum, ValType and DoTime members as LogPlayer, plus HeroId. ValNum is a double
 * and ValType a string that starts as null; the class does no checking or conversion.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class LogHeroProp
	{
		private int _Id;
		public int Id { get { return _Id; } set { _Id = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _HeroId;
		public int HeroId { get { return _HeroId; } set { _HeroId = value; } }
		private int _DoWayId;
		public int DoWayId { get { return _DoWayId; } set { _DoWayId = value; } }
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
		private long _DoTime;
		public long DoTime { get { return _DoTime; } set { _DoTime = value; } }
	}
}
