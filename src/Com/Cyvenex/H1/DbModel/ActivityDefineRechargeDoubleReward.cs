/*
 * Holds one reward record as plain get/set properties with no behaviour. It has the same five
 * Reward* int properties as ActivityDefineReward and ActivityDefineTargetReward, and an ADRDId
 * property whose name matches one in ActivityDefineRechargeDouble. This class does not enforce any
 * relation between them.
 */
namespace Com.Cyvenex.H1.DbModel
{

	public class ActivityDefineRechargeDoubleReward
	{
		/// <summary>
		/// No initialisation: ints and RetAmount start at 0 and strings at null.
		/// </summary>
		public ActivityDefineRechargeDoubleReward()
		{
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
		/// RewardNum and RewardValNum are separate ints; setting one does not update the other.
		/// </summary>
		private int m_RewardNum;
		public int RewardNum
		{
			get
			{ 
				return this.m_RewardNum;
			}
			set 
			{ 
				this.m_RewardNum = value;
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
		/// RetAmount is a double, so fractional amounts are kept as assigned, with no rounding
		/// here.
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
		private int m_ADRDRId;
		public int ADRDRId
		{
			get { return m_ADRDRId; }
			set { m_ADRDRId = value; }
		}
		/// <summary>
		/// ADRDId is only stored; nothing here checks that a matching recharge record exists.
		/// </summary>
		private int m_ADRDId;
		public int ADRDId
		{
			get { return m_ADRDId; }
			set { m_ADRDId = value; }
		}
		/// <summary>
		/// The five Reward* ints below are plain stored values, each defaulting to 0, with no range
		/// or consistency checks.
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
