/*
 * Holds one mutable row that ties a long PId to an int RankNum, with FightState as free text and
 * FightTime as a long. Nothing here enforces any ordering or uniqueness of RankNum.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerArenaRank
	{
		private int _PARId;
		public int PARId { get { return _PARId; } set { _PARId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _RankNum;
		public int RankNum { get { return _RankNum; } set { _RankNum = value; } }
		private string _FightState;
		public string FightState { get { return _FightState; } set { _FightState = value; } }
		private long _FightTime;
		public long FightTime { get { return _FightTime; } set { _FightTime = value; } }
	}
}
