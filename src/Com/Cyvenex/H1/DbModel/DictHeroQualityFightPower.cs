/*
 * Stores a double FightPower for a HeroId and HQId pair, with an HQFId; the ids are ints and
 * nothing is validated.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictHeroQualityFightPower
	{
		private int _HQFId;
		public int HQFId { get { return _HQFId; } set { _HQFId = value; } }
		private int _HeroId;
		public int HeroId { get { return _HeroId; } set { _HeroId = value; } }
		private int _HQId;
		public int HQId { get { return _HQId; } set { _HQId = value; } }
		private double _FightPower;
		public double FightPower { get { return _FightPower; } set { _FightPower = value; } }
	}
}
