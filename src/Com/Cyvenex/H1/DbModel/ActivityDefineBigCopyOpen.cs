namespace Com.Cyvenex.H1.DbModel
{

	/// <summary>
	/// Plain data holder. Ints default to 0 and Remark to null until set.
	/// </summary>
	public class ActivityDefineBigCopyOpen
	{
		public ActivityDefineBigCopyOpen()
		{
		}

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
		/// <summary>
		/// ParentId is a plain int; no link to another object is kept here.
		/// </summary>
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
	}
}
