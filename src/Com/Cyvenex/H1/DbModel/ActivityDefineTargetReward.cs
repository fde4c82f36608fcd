namespace Com.Cyvenex.H1.DbModel
{

	/// <summary>
	/// Plain data holder. It refers to a target by the int TargetId and to an activity by
	/// ActivityId; no objects are held.
	/// </summary>
	public class ActivityDefineTargetReward
	{
		public ActivityDefineTargetReward()
		{
		}

		private int m_TargetId;
		public int TargetId
		{
			get
			{ 
				return this.m_TargetId;
			}
			set 
			{ 
				this.m_TargetId = value;
			}
		}
		private int m_RewardType;
		public int RewardType
		{
			get
			{ 
				return this.m_RewardType;
			}
			set 
			{ 
				this.m_RewardType = value;
			}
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
		/// Discount is a double and defaults to 0.0.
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
