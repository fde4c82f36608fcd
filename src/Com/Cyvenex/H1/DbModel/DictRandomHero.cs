/*
 * Plain data holder of four ints, RHId, BattlePos, Star and HeroId; each property reads and writes
 * its own backing field with no check, and unset ones read 0.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictRandomHero
	{
		private int _RHId;
		public int RHId { get { return _RHId; } set { _RHId = value; } }
		private int _BattlePos;
		public int BattlePos { get { return _BattlePos; } set { _BattlePos = value; } }
		private int _Star;
		public int Star { get { return _Star; } set { _Star = value; } }
		private int _HeroId;
		public int HeroId { get { return _HeroId; } set { _HeroId = value; } }
	}
}
