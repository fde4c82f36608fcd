/*
 * Holds ten values as get/set properties over private fields, with no checks. AccountId is a long,
 * while PlatformUserId, CSId and PlatformId are ints, and RegisterTime and LastLoginTime are
 * longs. The strings UserName, Password, PlatformKey and Mail start as null and are stored exactly
 * as assigned.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class PlatformAccount
	{
		private long _AccountId;
		public long AccountId { get { return _AccountId; } set { _AccountId = value; } }
		private string _UserName;
		public string UserName { get { return _UserName; } set { _UserName = value; } }
		private string _Password;
		public string Password { get { return _Password; } set { _Password = value; } }
		private string _PlatformKey;
		public string PlatformKey { get { return _PlatformKey; } set { _PlatformKey = value; } }
		private int _PlatformUserId;
		public int PlatformUserId { get { return _PlatformUserId; } set { _PlatformUserId = value; } }
		private int _CSId;
		public int CSId { get { return _CSId; } set { _CSId = value; } }
		private int _PlatformId;
		public int PlatformId { get { return _PlatformId; } set { _PlatformId = value; } }
		private string _Mail;
		public string Mail { get { return _Mail; } set { _Mail = value; } }
		private long _RegisterTime;
		public long RegisterTime { get { return _RegisterTime; } set { _RegisterTime = value; } }
		private long _LastLoginTime;
		public long LastLoginTime { get { return _LastLoginTime; } set { _LastLoginTime = value; } }
	}
}
