/*
 * Gives a double FightPower for a GoodsId at a LevelId under an ELFId key, and this class does not
 * check that the pair is unique.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictEquipLevelFightPower
	{
		private int _ELFId;
		public int ELFId { get { return _ELFId; } set { _ELFId = value; } }
		private int _GoodsId;
		public int GoodsId { get { return _GoodsId; } set { _GoodsId = value; } }
		private int _LevelId;
		public int LevelId { get { return _LevelId; } set { _LevelId = value; } }
		private double _FightPower;
		public double FightPower { get { return _FightPower; } set { _FightPower = value; } }
	}
}
