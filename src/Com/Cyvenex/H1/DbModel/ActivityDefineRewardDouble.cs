/*
 * Holds one record of reward-doubling settings as plain get/set properties with no logic. Percent
 * and offset values are ints, and nothing here applies them to any amount.
 */
namespace Com.Cyvenex.H1.DbModel
{

	public class ActivityDefineRewardDouble
	{
		/// <summary>
		/// No initialisation: all ints start at 0 and Remark at null.
		/// </summary>
		public ActivityDefineRewardDouble()
		{
		}

		private int m_Type;
		public int Type
		{
			get
			{ 
				return this.m_Type;
			}
			set 
			{ 
				this.m_Type = value;
			}
		}
		private int m_Product;
		public int Product
		{
			get
			{ 
				return this.m_Product;
			}
			set 
			{ 
				this.m_Product = value;
			}
		}
		private int m_DType;
		public int DType
		{
			get
			{ 
				return this.m_DType;
			}
			set 
			{ 
				this.m_DType = value;
			}
		}
		/// <summary>
		/// DPercent is an int with no range check, so values such as 0 or above 100 are stored
		/// unchanged.
		/// </summary>
		private int m_DPercent;
		public int DPercent
		{
			get
			{ 
				return this.m_DPercent;
			}
			set 
			{ 
				this.m_DPercent = value;
			}
		}
		private int m_CheckMark;
		public int CheckMark
		{
			get
			{ 
				return this.m_CheckMark;
			}
			set 
			{ 
				this.m_CheckMark = value;
			}
		}
		/// <summary>
		/// BeginOffset is a plain int, and no time is computed from it here.
		/// </summary>
		private int m_BeginOffset;
		public int BeginOffset
		{
			get
			{ 
				return this.m_BeginOffset;
			}
			set 
			{ 
				this.m_BeginOffset = value;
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
		/// ADRDId has the same name as a property in ActivityDefineRechargeDouble; nothing here
		/// ties the two together.
		/// </summary>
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
		private int m_ClassId;
		public int ClassId
		{
			get { return m_ClassId; }
			set { m_ClassId = value; }
		}
		private int m_ObjId;
		public int ObjId
		{
			get { return m_ObjId; }
			set { m_ObjId = value; }
		}
		private int m_PropId;
		public int PropId
		{
			get { return m_PropId; }
			set { m_PropId = value; }
		}
		/// <summary>
		/// DoubleNum is stored as given, with no multiplication done in this class.
		/// </summary>
		private int m_DoubleNum;
		public int DoubleNum
		{
			get { return m_DoubleNum; }
			set { m_DoubleNum = value; }
		}
	}
}
