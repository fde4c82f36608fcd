/*
 * Holds one activate-code row as a mutable bag of values. Each public property reads and writes
 * its own private field, with no validation, conversion or side effect. A new instance starts with
 * zeros, null strings and false, and then carries exactly what was last assigned. No order of
 * calls is needed.
 */
using System; 
namespace Com.Cyvenex.H1.DbModel { 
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
		private int _ACId;
		public int ACId { get { return _ACId; } set { _ACId = value; } }
		private int _ACTId;
		public int ACTId { get { return _ACTId; } set { _ACTId = value; } }
		private int _ZoneId;
		public int ZoneId { get { return _ZoneId; } set { _ZoneId = value; } }
		private bool _IsUsed;
		/// <summary>
		/// IsUsed, UsedPId and UsedTime are set independently, and the class does not keep them
		/// consistent with each other. A new instance reads false, 0 and 0 until they are assigned.
		/// </summary>
		public bool IsUsed { get { return _IsUsed; } set { _IsUsed = value; } }
		private long _UsedPId;
		public long UsedPId { get { return _UsedPId; } set { _UsedPId = value; } }
		private long _UsedTime;
		public long UsedTime { get { return _UsedTime; } set { _UsedTime = value; } }
	}
} 
