/*
 * Holds one target record as plain get/set properties with no logic. It carries a minimum and a
 * maximum target number alongside item data, and does not check them against each other.
 */
namespace Com.Cyvenex.H1.DbModel
{

	public class ActivityDefineTarget
	{
		/// <summary>
		/// No initialisation: all ints start at 0 and DescName at null.
		/// </summary>
		public ActivityDefineTarget()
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
		/// ItemNum is stored as given and is not tied to the target bounds.
		/// </summary>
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
		private int m_ADTId;
		public int ADTId
		{
			get { return m_ADTId; }
			set { m_ADTId = value; }
		}
		private int m_ADId;
		public int ADId
		{
			get { return m_ADId; }
			set { m_ADId = value; }
		}
		/// <summary>
		/// TargetMinNum and TargetMaxNum are set independently, so a minimum above the maximum is
		/// accepted here.
		/// </summary>
		private int m_TargetMinNum;
		public int TargetMinNum
		{
			get { return m_TargetMinNum; }
			set { m_TargetMinNum = value; }
		}
		private int m_TargetMaxNum;
		public int TargetMaxNum
		{
			get { return m_TargetMaxNum; }
			set { m_TargetMaxNum = value; }
		}
	}
}
