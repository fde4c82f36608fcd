/*
 * Stores a PId with a RankNum and two long times, RankTime and SendTime. Both times default to 0,
 * and the class does not require SendTime to come after RankTime.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerArenaRankReward
	{
		private int _PARRId;
		public int PARRId { get { return _PARRId; } set { _PARRId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _RankNum;
		public int RankNum { get { return _RankNum; } set { _RankNum = value; } }
		private long _RankTime;
		public long RankTime { get { return _RankTime; } set { _RankTime = value; } }
		private long _SendTime;
		public long SendTime { get { return _SendTime; } set { _SendTime = value; } }
	}
}
