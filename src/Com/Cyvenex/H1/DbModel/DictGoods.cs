/*
 * Describes one goods record keyed by GoodsId. It holds a GTId id, a name, a stack size, prices,
 * NeedHeroLevel and ViewLev, a GQId id, resource and description text, a Voiceover string and
 * EnchantingExp. All fields sit behind plain get/set properties.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictGoods
	{
		private int _GoodsId;
		public int GoodsId { get { return _GoodsId; } set { _GoodsId = value; } }
		private int _GTId;
		public int GTId { get { return _GTId; } set { _GTId = value; } }
		private string _GoodsName;
		public string GoodsName { get { return _GoodsName; } set { _GoodsName = value; } }
		/// <summary>
		/// StackNum is an int with 0 on a new instance, and nothing here enforces a minimum.
		/// </summary>
		private int _StackNum;
		public int StackNum { get { return _StackNum; } set { _StackNum = value; } }
		/// <summary>
		/// SellPrice, CompoundPrice and SellDiamond are separate ints, so each price is kept
		/// independently of the others.
		/// </summary>
		private int _SellPrice;
		public int SellPrice { get { return _SellPrice; } set { _SellPrice = value; } }
		private string _Voiceover;
		public string Voiceover { get { return _Voiceover; } set { _Voiceover = value; } }
		private int _CompoundPrice;
		public int CompoundPrice { get { return _CompoundPrice; } set { _CompoundPrice = value; } }
		private int _NeedHeroLevel;
		public int NeedHeroLevel { get { return _NeedHeroLevel; } set { _NeedHeroLevel = value; } }
		/// <summary>
		/// GQId has the same name as the key of DictGoodsQuality and the field in
		/// DictEquipQualityLevel.
		/// </summary>
		private int _GQId;
		public int GQId { get { return _GQId; } set { _GQId = value; } }
		private int _ViewLev;
		public int ViewLev { get { return _ViewLev; } set { _ViewLev = value; } }
		private string _ResourceName;
		public string ResourceName { get { return _ResourceName; } set { _ResourceName = value; } }
		private int _EnchantingExp;
		public int EnchantingExp { get { return _EnchantingExp; } set { _EnchantingExp = value; } }
		private string _Description;
		public string Description { get { return _Description; } set { _Description = value; } }
		private int _SellDiamond;
		public int SellDiamond { get { return _SellDiamond; } set { _SellDiamond = value; } }
	}
}
