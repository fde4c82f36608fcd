namespace Com.Cyvenex.H1.DbModel
{

	/// <summary>
	/// Plain data holder. It has the same shape as ActivityDefineRechargeDoubleReward but uses
	/// DefineId and RetNum.
	/// </summary>
	public class ActivityDefineReward
	{
		public ActivityDefineReward()
		{
		}

		private int m_DefineId;
		public int DefineId
		{
			get
			{ 
				return this.m_DefineId;
			}
			set 
			{ 
				this.m_DefineId = value;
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
		private int m_ItemShow;
		public int ItemShow
		{
			get
			{ 
				return this.m_ItemShow;
			}
			set 
			{ 
				this.m_ItemShow = value;
			}
		}
		private int m_RetNum;
		public int RetNum
		{
			get
			{ 
				return this.m_RetNum;
			}
			set 
			{ 
				this.m_RetNum = value;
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
		/// <summary>
		/// RetAmount is a double, separate from the int RetNum.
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
	}
}
