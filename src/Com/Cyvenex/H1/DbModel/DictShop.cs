/*
 * Holds a Sid with ints ShopClassId, ReCostType, ItemNum, AliveType, AliveNum and SellerId, plus
 * two double rates, all through unchecked get/set properties.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictShop
	{
		private int _Sid;
		public int Sid { get { return _Sid; } set { _Sid = value; } }
		private int _ShopClassId;
		public int ShopClassId { get { return _ShopClassId; } set { _ShopClassId = value; } }
		private int _ReCostType;
		public int ReCostType { get { return _ReCostType; } set { _ReCostType = value; } }
		private int _ItemNum;
		public int ItemNum { get { return _ItemNum; } set { _ItemNum = value; } }
		/// <summary>
		/// AliveType and AliveNum are independent ints; the class does not interpret one through
		/// the other.
		/// </summary>
		private int _AliveType;
		public int AliveType { get { return _AliveType; } set { _AliveType = value; } }
		private int _AliveNum;
		public int AliveNum { get { return _AliveNum; } set { _AliveNum = value; } }
		private int _SellerId;
		public int SellerId { get { return _SellerId; } set { _SellerId = value; } }
		/// <summary>
		/// OpenRate and InitInfluenceRate are doubles with no range check, so values such as -1 or
		/// 2.5 are stored exactly as given.
		/// </summary>
		private double _OpenRate;
		public double OpenRate { get { return _OpenRate; } set { _OpenRate = value; } }
		private double _InitInfluenceRate;
		public double InitInfluenceRate { get { return _InitInfluenceRate; } set { _InitInfluenceRate = value; } }
	}
}
