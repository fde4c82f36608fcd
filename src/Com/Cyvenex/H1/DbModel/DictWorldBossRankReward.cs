/*
 * Links a RankBegin/RankEnd span under a WTId to a ClassId/PropId/ObjId triple and an int ValNum.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictWorldBossRankReward
	{
		private int _WRRId;
		public int WRRId { get { return _WRRId; } set { _WRRId = value; } }
		private int _WTId;
		public int WTId { get { return _WTId; } set { _WTId = value; } }
		/// <summary>
		/// The bounds are plain ints; the class neither orders them nor prevents spans in different
		/// entries from overlapping.
		/// </summary>
		private int _RankBegin;
		public int RankBegin { get { return _RankBegin; } set { _RankBegin = value; } }
		private int _RankEnd;
		public int RankEnd { get { return _RankEnd; } set { _RankEnd = value; } }
		private int _ClassId;
		public int ClassId { get { return _ClassId; } set { _ClassId = value; } }
		private int _PropId;
		public int PropId { get { return _PropId; } set { _PropId = value; } }
		private int _ObjId;
		public int ObjId { get { return _ObjId; } set { _ObjId = value; } }
		/// <summary>
		/// ValNum is an int here, unlike the double ValNum in DictVIPReward.
		/// </summary>
		private int _ValNum;
		public int ValNum { get { return _ValNum; } set { _ValNum = value; } }
	}
}
