/*
 * Holds one record of recharge-related settings as plain get/set properties with no logic. Two
 * flags are bools and IsShow is an int, so each keeps its own default until assigned.
 */
namespace Com.Cyvenex.H1.DbModel
{

	public class ActivityDefineRechargeDouble
	{
		/// <summary>
		/// With nothing set, ints and RetAmount read 0, both bools read false and Remark reads
		/// null.
		/// </summary>
		public ActivityDefineRechargeDouble()
		{
		}

		private int m_RechargeId;
		public int RechargeId
		{
			get
			{ 
				return this.m_RechargeId;
			}
			set 
			{ 
				this.m_RechargeId = value;
			}
		}
		/// <summary>
		/// IsShow is an int, not a bool, so any integer is accepted, not only 0 and 1.
		/// </summary>
		private int m_IsShow;
		public int IsShow
		{
			get
			{ 
				return this.m_IsShow;
			}
			set 
			{ 
				this.m_IsShow = value;
			}
		}
		private int m_RetType;
		public int RetType
		{
			get
			{ 
				return this.m_RetType;
			}
			set 
			{ 
				this.m_RetType = value;
			}
		}
		/// <summary>
		/// RetAmount is a double, unlike the int DoubleNum; no amount is computed from them here.
		/// </summary>
		private double m_RetAmount;
		public double RetAmount
		{
			get
			{ 
				return this.m_RetAmount;
			}
			set 
			{ 
				this.m_RetAmount = value;
			}
		}
		/// <summary>
		/// OncePerDay defaults to false; this class only stores the flag and does not enforce it.
		/// </summary>
		private bool m_OncePerDay;
		public bool OncePerDay
		{
			get
			{ 
				return this.m_OncePerDay;
			}
			set 
			{ 
				this.m_OncePerDay = value;
			}
		}
		private string m_Remark;
		public string Remark
		{
			get
			{ 
				return this.m_Remark;
			}
			set 
			{ 
				this.m_Remark = value;
			}
		}
		private int m_ADRDId;
		public int ADRDId
		{
			get { return m_ADRDId; }
			set { m_ADRDId = value; }
		}
		private int m_ADId;
		public int ADId
		{
			get { return m_ADId; }
			set { m_ADId = value; }
		}
		private int m_RTId;
		public int RTId
		{
			get { return m_RTId; }
			set { m_RTId = value; }
		}
		private int m_DoubleNum;
		public int DoubleNum
		{
			get { return m_DoubleNum; }
			set { m_DoubleNum = value; }
		}
		/// <summary>
		/// IsContainFirst defaults to false and is stored as given.
		/// </summary>
		private bool m_IsContainFirst;
		public bool IsContainFirst
		{
			get { return m_IsContainFirst; }
			set { m_IsContainFirst = value; }
		}
	}
}
