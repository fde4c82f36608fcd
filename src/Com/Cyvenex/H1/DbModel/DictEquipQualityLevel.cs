/*
 * Holds a row keyed by EQLId for a GQId and an int LevelNum, with an int ExpNum and an
 * EnchantingName string. EQLId matches the field of that name in DictGoodsDesc.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictEquipQualityLevel
	{
		private int _EQLId;
		public int EQLId { get { return _EQLId; } set { _EQLId = value; } }
		private int _GQId;
		public int GQId { get { return _GQId; } set { _GQId = value; } }
		private int _LevelNum;
		public int LevelNum { get { return _LevelNum; } set { _LevelNum = value; } }
		private int _ExpNum;
		public int ExpNum { get { return _ExpNum; } set { _ExpNum = value; } }
		private string _EnchantingName;
		public string EnchantingName { get { return _EnchantingName; } set { _EnchantingName = value; } }
	}
}
