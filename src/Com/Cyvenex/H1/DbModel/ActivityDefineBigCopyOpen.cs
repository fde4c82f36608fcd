/*
 * Holds one record as get/set properties over private fields, with no behaviour of its own. Values
 * are stored exactly as assigned and are not checked.
 */
namespace Com.Cyvenex.H1.DbModel
{

	public class ActivityDefineBigCopyOpen
	{
		/// <summary>
		/// No initialisation: every int reads 0 and Remark reads null until set.
		/// </summary>
		public ActivityDefineBigCopyOpen()
		{
		}

		/// <summary>
		/// Id and ADBOId are separate properties with separate fields; setting one does not change
		/// the other.
		/// </summary>
		private int m_Id;
		public int Id
		{
			get
			{ 
				return this.m_Id;
			}
			set 
			{ 
				this.m_Id = value;
			}
		}
		private int m_ParentId;
		public int ParentId
		{
			get
			{ 
				return this.m_ParentId;
			}
			set 
			{ 
				this.m_ParentId = value;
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
		private int m_AmountShow;
		public int AmountShow
		{
			get
			{ 
				return this.m_AmountShow;
			}
			set 
			{ 
				this.m_AmountShow = value;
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
		private int m_ADBOId;
		public int ADBOId
		{
			get { return m_ADBOId; }
			set { m_ADBOId = value; }
		}
		private int m_ADId;
		public int ADId
		{
			get { return m_ADId; }
			set { m_ADId = value; }
		}
		private int m_BCId;
		public int BCId
		{
			get { return m_BCId; }
			set { m_BCId = value; }
		}
		/// <summary>
		/// OpenDayOfWeek is a plain int with no range check, so any value assigned is kept as is.
		/// </summary>
		private int m_OpenDayOfWeek;
		public int OpenDayOfWeek
		{
			get { return m_OpenDayOfWeek; }
			set { m_OpenDayOfWeek = value; }
		}
	}
}
