/*
 * Holds one activate-code type row as plain read-write properties over private fields, with no
 * validation and no defaults beyond the language's zero and null. Alongside a count, a platform
 * number and a start/end pair, it carries the same ACTId field that the code and reward models
 * also hold.
 */
using System; 
namespace Com.Cyvenex.H1.DbModel { 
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
		private int _ACTId;
		public int ACTId { get { return _ACTId; } set { _ACTId = value; } }
		private int _PlatformId;
		public int PlatformId { get { return _PlatformId; } set { _PlatformId = value; } }
		private string _CodeName;
		public string CodeName { get { return _CodeName; } set { _CodeName = value; } }
		private int _CodeNum;
		public int CodeNum { get { return _CodeNum; } set { _CodeNum = value; } }
		private long _StartTime;
		/// <summary>
		/// StartTime and EndTime are separate longs, and both read 0 until set. Nothing here
		/// requires StartTime to be at most EndTime.
		/// </summary>
		public long StartTime { get { return _StartTime; } set { _StartTime = value; } }
		private long _EndTime;
		public long EndTime { get { return _EndTime; } set { _EndTime = value; } }
	}
} 
