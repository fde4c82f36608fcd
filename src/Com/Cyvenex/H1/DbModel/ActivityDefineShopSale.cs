/*
 * Holds one shop sale entry as plain get/set properties with no behaviour. It stores a base price,
 * a sale ratio, quotas and counts side by side, but computes no discounted price or remaining
 * quota. Every value is kept as assigned.
 */
namespace Com.Cyvenex.H1.DbModel
{

	public class ActivityDefineShopSale
	{
		/// <summary>
		/// No initialisation: ints and SaleRatio read 0 and DescName reads null.
		/// </summary>
		public ActivityDefineShopSale()
		{
		}

		private int m_ActivityId;
		public int ActivityId
		{
			get
			{ 
				return this.m_ActivityId;
			}
			set 
			{ 
				this.m_ActivityId = value;
			}
		}
		private int m_ShopId;
		public int ShopId
		{
			get
			{ 
				return this.m_ShopId;
			}
			set 
			{ 
				this.m_ShopId = value;
			}
		}
		private int m_ItemId;
		public int ItemId
		{
			get
			{ 
				return this.m_ItemId;
			}
			set 
			{ 
				this.m_ItemId = value;
			}
		}
		/// <summary>
		/// Quota and SaleNum are separate ints, and nothing here compares them.
		/// </summary>
		private int m_Quota;
		public int Quota
		{
			get
			{ 
				return this.m_Quota;
			}
			set 
			{ 
				this.m_Quota = value;
			}
		}
		private int m_ItemNum;
		public int ItemNum
		{
			get
			{ 
				return this.m_ItemNum;
			}
			set 
			{ 
				this.m_ItemNum = value;
			}
		}
		/// <summary>
		/// BasePrice is an int and SaleRatio a double; no product of the two is taken in this
		/// class.
		/// </summary>
		private int m_BasePrice;
		public int BasePrice
		{
			get
			{ 
				return this.m_BasePrice;
			}
			set 
			{ 
				this.m_BasePrice = value;
			}
		}
		/// <summary>
		/// SaleRatio is not range-checked, so any double, including 0, is kept.
		/// </summary>
		private double m_SaleRatio;
		public double SaleRatio
		{
			get
			{ 
				return this.m_SaleRatio;
			}
			set 
			{ 
				this.m_SaleRatio = value;
			}
		}
		private string m_DescName;
		public string DescName
		{
			get
			{ 
				return this.m_DescName;
			}
			set 
			{ 
				this.m_DescName = value;
			}
		}
		private int m_ADSSId;
		public int ADSSId
		{
			get { return m_ADSSId; }
			set { m_ADSSId = value; }
		}
		private int m_ADId;
		public int ADId
		{
			get { return m_ADId; }
			set { m_ADId = value; }
		}
		/// <summary>
		/// GTId, GQId and GoodsId are independent ints with no lookup or check behind them.
		/// </summary>
		private int m_GTId;
		public int GTId
		{
			get { return m_GTId; }
			set { m_GTId = value; }
		}
		private int m_GQId;
		public int GQId
		{
			get { return m_GQId; }
			set { m_GQId = value; }
		}
		private int m_GoodsId;
		public int GoodsId
		{
			get { return m_GoodsId; }
			set { m_GoodsId = value; }
		}
		/// <summary>
		/// CostType is stored as a plain int code and is not interpreted here.
		/// </summary>
		private int m_CostType;
		public int CostType
		{
			get { return m_CostType; }
			set { m_CostType = value; }
		}
		private int m_SaleNum;
		public int SaleNum
		{
			get { return m_SaleNum; }
			set { m_SaleNum = value; }
		}
	}
}
