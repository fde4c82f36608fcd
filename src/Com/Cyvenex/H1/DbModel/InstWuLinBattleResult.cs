/*
 * Holds eleven values as get/set properties over private fields. It repeats AttPid, DefPid, Round,
 * IsWin and WeekDate from InstWuLinBattleInfo, and adds Pos, RandomSeed and the AttHeroInfo and
 * DefHeroInfo strings; nothing in the class keeps the repeated values in step.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstWuLinBattleResult
	{
		private int _IWBRId;
		public int IWBRId { get { return _IWBRId; } set { _IWBRId = value; } }
		/// <summary>
		/// IWBId has the same name and type as InstWuLinBattleInfo.IWBId, so a result row can carry
		/// the id of a battle row.
		/// </summary>
		private int _IWBId;
		public int IWBId { get { return _IWBId; } set { _IWBId = value; } }
		private long _AttPid;
		public long AttPid { get { return _AttPid; } set { _AttPid = value; } }
		private long _DefPid;
		public long DefPid { get { return _DefPid; } set { _DefPid = value; } }
		private int _Round;
		public int Round { get { return _Round; } set { _Round = value; } }
		private bool _IsWin;
		public bool IsWin { get { return _IsWin; } set { _IsWin = value; } }
		private int _Pos;
		public int Pos { get { return _Pos; } set { _Pos = value; } }
		private int _RandomSeed;
		public int RandomSeed { get { return _RandomSeed; } set { _RandomSeed = value; } }
		private string _WeekDate;
		public string WeekDate { get { return _WeekDate; } set { _WeekDate = value; } }
		private string _AttHeroInfo;
		public string AttHeroInfo { get { return _AttHeroInfo; } set { _AttHeroInfo = value; } }
		private string _DefHeroInfo;
		public string DefHeroInfo { get { return _DefHeroInfo; } set { _DefHeroInfo = value; } }
	}
}
