/*
 * Keeps StartId, HQId, LevelId, CurrentExp and FightPower for one HeroId and PId, keyed by PHID.
 * Values are stored without checks.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerHero
	{
		private int _PHID;
		public int PHID { get { return _PHID; } set { _PHID = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _HeroId;
		public int HeroId { get { return _HeroId; } set { _HeroId = value; } }
		private int _StartId;
		public int StartId { get { return _StartId; } set { _StartId = value; } }
		private int _HQId;
		public int HQId { get { return _HQId; } set { _HQId = value; } }
		private int _LevelId;
		public int LevelId { get { return _LevelId; } set { _LevelId = value; } }
		private int _CurrentExp;
		public int CurrentExp { get { return _CurrentExp; } set { _CurrentExp = value; } }
		/// <summary>
		/// FightPower is a double, so copying it into an int field needs a cast that drops the
		/// fraction; for example, 1520.8 becomes 1520.
		/// </summary>
		private double _FightPower;
		public double FightPower { get { return _FightPower; } set { _FightPower = value; } }
	}
}
