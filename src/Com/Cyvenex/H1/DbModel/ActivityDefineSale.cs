/*
 * Holds one sale record as plain get/set properties with no behaviour. Discount is a double while
 * Quota and SaleNum are ints, and no price or limit is calculated here.
 */
namespace Com.Cyvenex.H1.DbModel
{

	public class ActivityDefineSale
	{
		/// <summary>
		/// No initialisation: numbers start at 0 and Message at null.
		/// </summary>
		public ActivityDefineSale()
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
		/// <summary>
		/// Discount is stored as given, with no range check.
		/// </summary>
		private double m_Discount;
		public double Discount
		{
			get
			{ 
				return this.m_Discount;
			}
			set 
			{ 
				this.m_Discount = value;
			}
		}
		private string m_Message;
		public string Message
		{
			get
			{ 
				return this.m_Message;
			}
			set 
			{ 
				this.m_Message = value;
			}
		}
		private int m_ADSId;
		public int ADSId
		{
			get { return m_ADSId; }
			set { m_ADSId = value; }
		}
		private int m_ADId;
		public int ADId
		{
			get { return m_ADId; }
			set { m_ADId = value; }
		}
		/// <summary>
		/// SaleNum is independent of Quota; nothing here stops it from exceeding Quota.
		/// </summary>
		private int m_SaleNum;
		public int SaleNum
		{
			get { return m_SaleNum; }
			set { m_SaleNum = value; }
		}
	}
}
