/*
 * Stores three double growth values, GrowUpSTR, GrowUpAGI and GrowUpINT, for a StarId and HeroId
 * pair under HSId; nothing here applies them to DictHero's int defaults.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictHeroStar
	{
		private int _HSId;
		public int HSId { get { return _HSId; } set { _HSId = value; } }
		private int _StarId;
		public int StarId { get { return _StarId; } set { _StarId = value; } }
		private int _HeroId;
		public int HeroId { get { return _HeroId; } set { _HeroId = value; } }
		private double _GrowUpSTR;
		public double GrowUpSTR { get { return _GrowUpSTR; } set { _GrowUpSTR = value; } }
		private double _GrowUpAGI;
		public double GrowUpAGI { get { return _GrowUpAGI; } set { _GrowUpAGI = value; } }
		private double _GrowUpINT;
		public double GrowUpINT { get { return _GrowUpINT; } set { _GrowUpINT = value; } }
	}
}
