/*
 * Holds an IRID record with a nullable RewardType and int ClassId, PropId, ObjId and ValNum. Only
 * RewardType can be null; the others read 0 when unset.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictInvitationReward
	{
		private int _IRID;
		public int IRID { get { return _IRID; } set { _IRID = value; } }
		private int? _RewardType;
		public int? RewardType { get { return _RewardType; } set { _RewardType = value; } }
		private int _ClassId;
		public int ClassId { get { return _ClassId; } set { _ClassId = value; } }
		private int _PropId;
		public int PropId { get { return _PropId; } set { _PropId = value; } }
		private int _ObjId;
		public int ObjId { get { return _ObjId; } set { _ObjId = value; } }
		private int _ValNum;
		public int ValNum { get { return _ValNum; } set { _ValNum = value; } }
	}
}
