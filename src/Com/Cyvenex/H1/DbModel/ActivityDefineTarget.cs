namespace Com.Cyvenex.H1.DbModel
{

	/// <summary>
	/// Plain data holder. Ints default to 0 and DescName to null.
	/// </summary>
	public class ActivityDefineTarget
	{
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
	}
}
