/*
 * Holds one reward record as plain get/set properties with no behaviour. Its five Reward* ints
 * match those in the reward-double and target-reward models, and nothing here interprets them.
 */
namespace Com.Cyvenex.H1.DbModel
{

	public class ActivityDefineReward
	{
		/// <summary>
		/// No initialisation: every int and RetAmount reads 0 and DescName and Remark read null
		/// until set.
		/// </summary>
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
		/// <summary>
		/// RetNum and RewardValNum are kept in separate fields; neither is derived from the other.
		/// </summary>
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
		/// RetAmount is a double stored exactly as assigned.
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
		/// <summary>
		/// ADRId and ADId are independent ints; the class does not relate them.
		/// </summary>
		private int m_ADRId;
		public int ADRId
		{
			get { return m_ADRId; }
			set { m_ADRId = value; }
		}
		private int m_ADId;
		public int ADId
		{
			get { return m_ADId; }
			set { m_ADId = value; }
		}
		/// <summary>
		/// The Reward* ints that follow accept any value, including 0 and negatives.
		/// </summary>
		private int m_RewardClassId;
		public int RewardClassId
		{
			get { return m_RewardClassId; }
			set { m_RewardClassId = value; }
		}
		private int m_RewardObjId;
		public int RewardObjId
		{
			get { return m_RewardObjId; }
			set { m_RewardObjId = value; }
		}
		private int m_RewardPropId;
		public int RewardPropId
		{
			get { return m_RewardPropId; }
			set { m_RewardPropId = value; }
		}
		private int m_RewardValType;
		public int RewardValType
		{
			get { return m_RewardValType; }
			set { m_RewardValType = value; }
		}
		private int m_RewardValNum;
		public int RewardValNum
		{
			get { return m_RewardValNum; }
			set { m_RewardValNum = value; }
		}
	}
}
