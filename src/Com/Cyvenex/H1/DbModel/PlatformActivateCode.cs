using System; 
namespace Com.Cyvenex.H1.DbModel { 
	/// <summary>
	/// One activation or gift code row. Every property is a plain get/set over its backing field,
	/// so nothing here checks ranges, nulls or uniqueness; callers must validate before saving.
	/// </summary>
	public class PlatformActivateCode
	{
		private long _Id;
		public long Id { get { return _Id; } set { _Id = value; } }
		private long _Amount;
		public long Amount { get { return _Amount; } set { _Amount = value; } }
		private string _Code;
		public string Code { get { return _Code; } set { _Code = value; } }
		private int _CodeType;
		public int CodeType { get { return _CodeType; } set { _CodeType = value; } }
		private int _Status;
		public int Status { get { return _Status; } set { _Status = value; } }
		private long _Version;
		public long Version { get { return _Version; } set { _Version = value; } }
		private long _CreationTime;
		public long CreationTime { get { return _CreationTime; } set { _CreationTime = value; } }
		private string _Remark;
		public string Remark { get { return _Remark; } set { _Remark = value; } }
	}
} 
