/*
 * Stores an LGId record for the LID it names, with ClassId, ObjId and PropId ints and a double
 * ValNum, which can hold fractions, unlike DictInvitationReward's int ValNum.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictLevelGift
	{
		private int _LGId;
		public int LGId { get { return _LGId; } set { _LGId = value; } }
		private int _LID;
		public int LID { get { return _LID; } set { _LID = value; } }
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
