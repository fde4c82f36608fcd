/*
 * Holds one record of an invitation code being used, as plain properties over private fields with
 * no validation. Unset numbers read 0 and strings read null. It carries the Code string just as
 * the invitation-code model does, but nothing here looks that string up or checks it.
 */
namespace Com.Cyvenex.H1.DbModel { 
	public class PlatformInvitationCodeUsed
	{
		private long _Id;
		public long Id { get { return _Id; } set { _Id = value; } }
		private int _Status;
		public int Status { get { return _Status; } set { _Status = value; } }
		private string _Remark;
		public string Remark { get { return _Remark; } set { _Remark = value; } }
		private long _CreationTime;
		public long CreationTime { get { return _CreationTime; } set { _CreationTime = value; } }
		private string _Code;
		public string Code { get { return _Code; } set { _Code = value; } }
		/// <summary>
		/// UserId and UserAccount are set separately and may disagree, since the class does not
		/// check them against each other.
		/// </summary>
		private long _UserId;
		public long UserId { get { return _UserId; } set { _UserId = value; } }
		private string _UserAccount;
		public string UserAccount { get { return _UserAccount; } set { _UserAccount = value; } }
		private int _ICUID;
		public int ICUID { get { return _ICUID; } set { _ICUID = value; } }
		private int _ZoneId;
		public int ZoneId { get { return _ZoneId; } set { _ZoneId = value; } }
		private int _PlatformUserId;
		public int PlatformUserId { get { return _PlatformUserId; } set { _PlatformUserId = value; } }
		private long _PID;
		public long PID { get { return _PID; } set { _PID = value; } }
		/// <summary>
		/// UsedCodeNum is an int stored as given, with no bound or increment logic here.
		/// </summary>
		private int _UsedCodeNum;
		public int UsedCodeNum { get { return _UsedCodeNum; } set { _UsedCodeNum = value; } }
		private long _UsedTime;
		public long UsedTime { get { return _UsedTime; } set { _UsedTime = value; } }
	}
} 
