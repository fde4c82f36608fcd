/*
 * Holds eight values as plain get/set properties. AttPid and DefPid are longs, Round and
 * LittleRound are separate ints, and IsWin is a bool that defaults to false. WeekDate and
 * GroupInfo are strings that default to null.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstWuLinBattleInfo
	{
		private int _IWBId;
		public int IWBId { get { return _IWBId; } set { _IWBId = value; } }
		private long _AttPid;
		public long AttPid { get { return _AttPid; } set { _AttPid = value; } }
		private long _DefPid;
		public long DefPid { get { return _DefPid; } set { _DefPid = value; } }
		private int _Round;
		public int Round { get { return _Round; } set { _Round = value; } }
		private int _LittleRound;
		public int LittleRound { get { return _LittleRound; } set { _LittleRound = value; } }
		private string _GroupInfo;
		public string GroupInfo { get { return _GroupInfo; } set { _GroupInfo = value; } }
		private bool _IsWin;
		public bool IsWin { get { return _IsWin; } set { _IsWin = value; } }
		private string _WeekDate;
		public string WeekDate { get { return _WeekDate; } set { _WeekDate = value; } }
	}
}
