/*
 * Describes one enemy entry keyed by CEId under a CLId. It holds HeroId, HeroStarId, HQId and
 * HeroLev, an IsBoss flag, BattleOrder, DropMoney and HQInfluence. Values are stored unchanged and
 * default to 0 or false.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictCopyEnemy
	{
		private int _CEId;
		public int CEId { get { return _CEId; } set { _CEId = value; } }
		private int _CLId;
		public int CLId { get { return _CLId; } set { _CLId = value; } }
		private int _HeroId;
		public int HeroId { get { return _HeroId; } set { _HeroId = value; } }
		private int _HeroStarId;
		public int HeroStarId { get { return _HeroStarId; } set { _HeroStarId = value; } }
		private int _HQId;
		public int HQId { get { return _HQId; } set { _HQId = value; } }
		private int _HeroLev;
		public int HeroLev { get { return _HeroLev; } set { _HeroLev = value; } }
		private bool _IsBoss;
		public bool IsBoss { get { return _IsBoss; } set { _IsBoss = value; } }
		/// <summary>
		/// BattleOrder is a plain int, and this class does not keep its values unique across
		/// entries.
		/// </summary>
		private int _BattleOrder;
		public int BattleOrder { get { return _BattleOrder; } set { _BattleOrder = value; } }
		private int _DropMoney;
		public int DropMoney { get { return _DropMoney; } set { _DropMoney = value; } }
		private int _HQInfluence;
		public int HQInfluence { get { return _HQInfluence; } set { _HQInfluence = value; } }
	}
}
