/*
 * Holds one reward entry for a target as plain get/set properties with no behaviour. Its ADTId
 * property has the same name as one in ActivityDefineTarget, and it has the same five Reward* ints
 * as the other reward models. No link or value is checked here.
 */
namespace Com.Cyvenex.H1.DbModel
{

	public class ActivityDefineTargetReward
	{
		/// <summary>
		/// No initialisation: ints and Discount start at 0 and DescName and Remark at null.
		/// </summary>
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
		/// Discount is a double stored as given, with no range check or use in this class.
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
		/// <summary>
		/// ADTRId and ADTId are separate fields; nothing here checks that a target with that ADTId
		/// exists.
		/// </summary>
		private int m_ADTRId;
		public int ADTRId
		{
			get { return m_ADTRId; }
			set { m_ADTRId = value; }
		}
		private int m_ADTId;
		public int ADTId
		{
			get { return m_ADTId; }
			set { m_ADTId = value; }
		}
		/// <summary>
		/// The Reward* ints below each default to 0 and accept any value, with no consistency check
		/// among them.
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
