/*
 * Links an HRTID and a HeroId under an HRID, with two int values, AddFightPower and
 * FightPowerValNum; setters store any value and every int starts at 0.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictHeroRelation
	{
		private int _HRID;
		public int HRID { get { return _HRID; } set { _HRID = value; } }
		private int _HRTID;
		public int HRTID { get { return _HRTID; } set { _HRTID = value; } }
		private int _HeroId;
		public int HeroId { get { return _HeroId; } set { _HeroId = value; } }
		private int _AddFightPower;
		public int AddFightPower { get { return _AddFightPower; } set { _AddFightPower = value; } }
		private int _FightPowerValNum;
		public int FightPowerValNum { get { return _FightPowerValNum; } set { _FightPowerValNum = value; } }
	}
}
