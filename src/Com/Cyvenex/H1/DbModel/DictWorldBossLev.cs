/*
 * Holds a WLID entry with WTID, BossId and Lev ints, a DayOfWeek int, separate Year, Month and Day
 * ints, an int Hp, six double combat values and a BossDesc string.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictWorldBossLev
	{
		private int _WLID;
		public int WLID { get { return _WLID; } set { _WLID = value; } }
		/// <summary>
		/// WTID is spelled differently from WTId in the other world-boss classes, so name-based
		/// mapping treats them as different names unless it matches case-insensitively.
		/// </summary>
		private int _WTID;
		public int WTID { get { return _WTID; } set { _WTID = value; } }
		private int _BossId;
		public int BossId { get { return _BossId; } set { _BossId = value; } }
		private int _Lev;
		public int Lev { get { return _Lev; } set { _Lev = value; } }
		/// <summary>
		/// DayOfWeek here is a plain int, not System.DayOfWeek, and nothing checks it lies in any
		/// range.
		/// </summary>
		private int _DayOfWeek;
		public int DayOfWeek { get { return _DayOfWeek; } set { _DayOfWeek = value; } }
		/// <summary>
		/// Year, Month and Day are three independent ints, so impossible dates such as month 13 can
		/// be stored; building a DateTime from such values throws ArgumentOutOfRangeException.
		/// </summary>
		private int _Year;
		public int Year { get { return _Year; } set { _Year = value; } }
		private int _Month;
		public int Month { get { return _Month; } set { _Month = value; } }
		private int _Day;
		public int Day { get { return _Day; } set { _Day = value; } }
		/// <summary>
		/// Hp is an int while the attack, defense and crit values that follow are doubles.
		/// </summary>
		private int _Hp;
		public int Hp { get { return _Hp; } set { _Hp = value; } }
		private double _PhyAtt;
		public double PhyAtt { get { return _PhyAtt; } set { _PhyAtt = value; } }
		private double _MagAtt;
		public double MagAtt { get { return _MagAtt; } set { _MagAtt = value; } }
		private double _PhyDef;
		public double PhyDef { get { return _PhyDef; } set { _PhyDef = value; } }
		private double _MagDef;
		public double MagDef { get { return _MagDef; } set { _MagDef = value; } }
		private double _PhyCrit;
		public double PhyCrit { get { return _PhyCrit; } set { _PhyCrit = value; } }
		private double _MagCrit;
		public double MagCrit { get { return _MagCrit; } set { _MagCrit = value; } }
		private string _BossDesc;
		public string BossDesc { get { return _BossDesc; } set { _BossDesc = value; } }
	}
}
