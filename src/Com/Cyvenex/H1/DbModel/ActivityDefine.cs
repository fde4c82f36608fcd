/*
 * Holds one activity definition as mutable properties over private fields. There is no logic,
 * validation or link between fields, so any values, including null strings and zero ids, can be
 * stored.
 */
namespace Com.Cyvenex.H1.DbModel
{

	public class ActivityDefine
	{
		/// <summary>
		/// The constructor sets nothing, so int and long properties start at 0 and strings at null
		/// until assigned.
		/// </summary>
		public ActivityDefine()
		{
		}

		private int m_ModuleId;
		public int ModuleId
		{
			get
			{ 
				return this.m_ModuleId;
			}
			set 
			{ 
				this.m_ModuleId = value;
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
		/// BeginTime and EndTime are longs; nothing here requires EndTime to be at or after
		/// BeginTime.
		/// </summary>
		private long m_BeginTime;
		public long BeginTime
		{
			get
			{ 
				return this.m_BeginTime;
			}
			set 
			{ 
				this.m_BeginTime = value;
			}
		}
		private long m_EndTime;
		public long EndTime
		{
			get
			{ 
				return this.m_EndTime;
			}
			set 
			{ 
				this.m_EndTime = value;
			}
		}
		/// <summary>
		/// OpenZones is kept as a single string and is not split or parsed here.
		/// </summary>
		private string m_OpenZones;
		public string OpenZones
		{
			get
			{ 
				return this.m_OpenZones;
			}
			set 
			{ 
				this.m_OpenZones = value;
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
		/// AttachJson is held as raw text; this class neither parses nor checks it.
		/// </summary>
		private string m_AttachJson;
		public string AttachJson
		{
			get
			{ 
				return this.m_AttachJson;
			}
			set 
			{ 
				this.m_AttachJson = value;
			}
		}
		private string m_ActivityName;
		public string ActivityName
		{
			get
			{ 
				return this.m_ActivityName;
			}
			set 
			{ 
				this.m_ActivityName = value;
			}
		}
		/// <summary>
		/// The shorter accessor form below behaves the same as the longer ones above: a plain read
		/// and write of the field.
		/// </summary>
		private int m_ADId;
		public int ADId
		{
			get { return m_ADId; }
			set { m_ADId = value; }
		}
		private int m_ATId;
		public int ATId
		{
			get { return m_ATId; }
			set { m_ATId = value; }
		}
		private int m_MId;
		public int MId
		{
			get { return m_MId; }
			set { m_MId = value; }
		}
		/// <summary>
		/// StartTime is stored apart from BeginTime; the class keeps both and does not relate them.
		/// </summary>
		private long m_StartTime;
		public long StartTime
		{
			get { return m_StartTime; }
			set { m_StartTime = value; }
		}
		private string m_ADTitle;
		public string ADTitle
		{
			get { return m_ADTitle; }
			set { m_ADTitle = value; }
		}
		private int m_AWId;
		public int AWId
		{
			get { return m_AWId; }
			set { m_AWId = value; }
		}
		private string m_ADDesc;
		public string ADDesc
		{
			get { return m_ADDesc; }
			set { m_ADDesc = value; }
		}
	}
}
