/*
 * Holds one invitation-code row as a set of plain properties, each backed by a private field and
 * free of checks or side effects. It keeps a total count, a used count and a validity number, all
 * as ints that default to 0.
 */
namespace Com.Cyvenex.H1.DbModel { 
	public class PlatformInvitationCode
	{
		private long _Id;
		public long Id { get { return _Id; } set { _Id = value; } }
		private int _Status;
		public int Status { get { return _Status; } set { _Status = value; } }
		private string _Code;
		public string Code { get { return _Code; } set { _Code = value; } }
		private long _CreationTime;
		public long CreationTime { get { return _CreationTime; } set { _CreationTime = value; } }
		private string _Remark;
		public string Remark { get { return _Remark; } set { _Remark = value; } }
		/// <summary>
		/// ValidTime is an int while the time fields are longs, and the class neither states nor
		/// enforces its unit.
		/// </summary>
		private int _ValidTime;
		public int ValidTime { get { return _ValidTime; } set { _ValidTime = value; } }
		private string _Title;
		public string Title { get { return _Title; } set { _Title = value; } }
		private int _ICID;
		public int ICID { get { return _ICID; } set { _ICID = value; } }
		private int _ZoneId;
		public int ZoneId { get { return _ZoneId; } set { _ZoneId = value; } }
		private int _PlatformUserId;
		public int PlatformUserId { get { return _PlatformUserId; } set { _PlatformUserId = value; } }
		private long _PID;
		public long PID { get { return _PID; } set { _PID = value; } }
		private int _CodeNum;
		public int CodeNum { get { return _CodeNum; } set { _CodeNum = value; } }
		/// <summary>
		/// UsedNum is stored as given, with no relation to CodeNum enforced here, so any limit or
		/// increment belongs to the caller.
		/// </summary>
		private int _UsedNum;
		public int UsedNum { get { return _UsedNum; } set { _UsedNum = value; } }
	}
} 
