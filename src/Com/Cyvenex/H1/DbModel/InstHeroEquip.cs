/*
 * Records a HEId with a HeroId, a long PId, and GoodsId, CurrentLevel, CurrentExp and
 * EquipLocation ints.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstHeroEquip
	{
		/// <summary>
		/// HEId is a long while most id properties in these classes are int, so it can hold values
		/// above 2,147,483,647.
		/// </summary>
		private long _HEId;
		public long HEId { get { return _HEId; } set { _HEId = value; } }
		private int _HeroId;
		public int HeroId { get { return _HeroId; } set { _HeroId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _GoodsId;
		public int GoodsId { get { return _GoodsId; } set { _GoodsId = value; } }
		private int _CurrentLevel;
		public int CurrentLevel { get { return _CurrentLevel; } set { _CurrentLevel = value; } }
		private int _CurrentExp;
		public int CurrentExp { get { return _CurrentExp; } set { _CurrentExp = value; } }
		/// <summary>
		/// EquipLocation is an unchecked int, so two entries for one hero may share a value unless
		/// callers prevent it.
		/// </summary>
		private int _EquipLocation;
		public int EquipLocation { get { return _EquipLocation; } set { _EquipLocation = value; } }
	}
}
