/*
 * Carries thirteen values as plain get/set properties over private fields, with no validation or
 * derived state. The date is kept as separate Year, Month and Day ints alongside DayOfWeek, and
 * nothing here keeps them consistent with each other or keeps CurrentHp within TotalHp, so callers
 * must set related values together.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstWorldBoss
	{
		private int _WBId;
		public int WBId { get { return _WBId; } set { _WBId = value; } }
		private int _DayOfWeek;
		public int DayOfWeek { get { return _DayOfWeek; } set { _DayOfWeek = value; } }
		private int _Year;
		public int Year { get { return _Year; } set { _Year = value; } }
		private int _Month;
		public int Month { get { return _Month; } set { _Month = value; } }
		private int _Day;
		public int Day { get { return _Day; } set { _Day = value; } }
		private int _WTId;
		public int WTId { get { return _WTId; } set { _WTId = value; } }
		private int _BossId;
		public int BossId { get { return _BossId; } set { _BossId = value; } }
		private int _Lev;
		public int Lev { get { return _Lev; } set { _Lev = value; } }
		private int _TotalHp;
		public int TotalHp { get { return _TotalHp; } set { _TotalHp = value; } }
		private int _CurrentHp;
		public int CurrentHp { get { return _CurrentHp; } set { _CurrentHp = value; } }
		/// <summary>
		/// State is a string and starts as null, unlike the numeric fields, which start at 0.
		/// </summary>
		private string _State;
		public string State { get { return _State; } set { _State = value; } }
		private long _DeadTime;
		public long DeadTime { get { return _DeadTime; } set { _DeadTime = value; } }
		private int _InitLevIdx;
		public int InitLevIdx { get { return _InitLevIdx; } set { _InitLevIdx = value; } }
	}
}
