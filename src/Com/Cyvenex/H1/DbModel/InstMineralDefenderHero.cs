/*
 * Pairs a HeroId with an MDPId under MDId using plain int get/set properties.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstMineralDefenderHero
	{
		private int _MDId;
		public int MDId { get { return _MDId; } set { _MDId = value; } }
		private int _MDPId;
		public int MDPId { get { return _MDPId; } set { _MDPId = value; } }
		private int _HeroId;
		public int HeroId { get { return _HeroId; } set { _HeroId = value; } }
	}
}
