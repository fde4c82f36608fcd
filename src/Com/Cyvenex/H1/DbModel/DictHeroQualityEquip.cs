/*
 * Carries a HeroId, an HQId, an EquipLocation and a GoodsId alongside an HQGId; all are ints that
 * start at 0 and are stored without checks.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictHeroQualityEquip
	{
		private int _HQGId;
		public int HQGId { get { return _HQGId; } set { _HQGId = value; } }
		private int _HeroId;
		public int HeroId { get { return _HeroId; } set { _HeroId = value; } }
		private int _HQId;
		public int HQId { get { return _HQId; } set { _HQId = value; } }
		private int _EquipLocation;
		public int EquipLocation { get { return _EquipLocation; } set { _EquipLocation = value; } }
		private int _GoodsId;
		public int GoodsId { get { return _GoodsId; } set { _GoodsId = value; } }
	}
}
