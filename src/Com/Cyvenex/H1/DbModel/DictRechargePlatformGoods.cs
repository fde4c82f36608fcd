/*
 * Holds four ints, RPGId, RTId, PlatformId and SDKGoodsId, through simple pass-through properties.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictRechargePlatformGoods
	{
		private int _RPGId;
		public int RPGId { get { return _RPGId; } set { _RPGId = value; } }
		/// <summary>
		/// RTId has the same name and type as DictRechargeType.RTId, but this class holds no
		/// reference and checks no match.
		/// </summary>
		private int _RTId;
		public int RTId { get { return _RTId; } set { _RTId = value; } }
		private int _PlatformId;
		public int PlatformId { get { return _PlatformId; } set { _PlatformId = value; } }
		private int _SDKGoodsId;
		public int SDKGoodsId { get { return _SDKGoodsId; } set { _SDKGoodsId = value; } }
	}
}
