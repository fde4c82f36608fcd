/*
 * Holds one record that pairs zone, platform and channel ids with type data, as plain get/set
 * properties. Nothing is validated or derived.
 */
namespace Com.Cyvenex.H1.DbModel
{

	public class ActivityDefineChannelPlatformZone
	{
		/// <summary>
		/// No initialisation: ints start at 0 and AttachType at null.
		/// </summary>
		public ActivityDefineChannelPlatformZone()
		{
		}

		/// <summary>
		/// MDefineId and ADId are distinct fields; nothing here keeps them in step.
		/// </summary>
		private int m_MDefineId;
		public int MDefineId
		{
			get
			{ 
				return this.m_MDefineId;
			}
			set 
			{ 
				this.m_MDefineId = value;
			}
		}
		private int m_ZoneId;
		public int ZoneId
		{
			get
			{ 
				return this.m_ZoneId;
			}
			set 
			{ 
				this.m_ZoneId = value;
			}
		}
		private int m_PlatformId;
		public int PlatformId
		{
			get
			{ 
				return this.m_PlatformId;
			}
			set 
			{ 
				this.m_PlatformId = value;
			}
		}
		private int m_ChannelId;
		public int ChannelId
		{
			get
			{ 
				return this.m_ChannelId;
			}
			set 
			{ 
				this.m_ChannelId = value;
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
		/// <summary>
		/// AttachType is a string while Type is an int, so the two are stored independently and
		/// never converted.
		/// </summary>
		private string m_AttachType;
		public string AttachType
		{
			get
			{ 
				return this.m_AttachType;
			}
			set 
			{ 
				this.m_AttachType = value;
			}
		}
		private int m_ADCPZId;
		public int ADCPZId
		{
			get { return m_ADCPZId; }
			set { m_ADCPZId = value; }
		}
		private int m_ADId;
		public int ADId
		{
			get { return m_ADId; }
			set { m_ADId = value; }
		}
	}
}
