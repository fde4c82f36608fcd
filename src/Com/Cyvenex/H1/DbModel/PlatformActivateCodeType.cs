using System; 
namespace Com.Cyvenex.H1.DbModel { 
	/// <summary>
	/// One code type row. Type and Code are plain values with no link to PlatformActivateCode
	/// enforced in this class.
	/// </summary>
	public class PlatformActivateCodeType
	{
		private long _Id;
		public long Id { get { return _Id; } set { _Id = value; } }
		private int _Type;
		public int Type { get { return _Type; } set { _Type = value; } }
		private string _Code;
		public string Code { get { return _Code; } set { _Code = value; } }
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
