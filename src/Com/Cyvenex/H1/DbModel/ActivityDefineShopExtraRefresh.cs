/*
 * Holds one shop-refresh record as plain get/set properties with no logic. ReTime is a long and
 * RefreshCount an int, and neither is checked or derived.
 */
namespace Com.Cyvenex.H1.DbModel
{

	public class ActivityDefineShopExtraRefresh
	{
		/// <summary>
		/// No initialisation: numbers start at 0 and DescName at null.
		/// </summary>
		public ActivityDefineShopExtraRefresh()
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
		/// RefreshCount accepts any int, including 0 and negatives.
		/// </summary>
		private int m_RefreshCount;
		public int RefreshCount
		{
			get
			{ 
				return this.m_RefreshCount;
			}
			set 
			{ 
				this.m_RefreshCount = value;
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
		private int m_ADSERId;
		public int ADSERId
		{
			get { return m_ADSERId; }
			set { m_ADSERId = value; }
		}
		private int m_ADId;
		public int ADId
		{
			get { return m_ADId; }
			set { m_ADId = value; }
		}
		/// <summary>
		/// ReTime is a long stored as given; this class does not read it as a time.
		/// </summary>
		private long m_ReTime;
		public long ReTime
		{
			get { return m_ReTime; }
			set { m_ReTime = value; }
		}
	}
}
