/*
 * Holds one mail row with a sender id and name, an MTId, title and content text, send and end
 * times as longs, three state strings and a Version string. All of them are plain settable
 * properties.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerMailbox
	{
		private long _PMId;
		public long PMId { get { return _PMId; } set { _PMId = value; } }
		/// <summary>
		/// PId is long? here, so a row can carry no PId at all; test it with HasValue rather than
		/// comparing with 0.
		/// </summary>
		private long? _PId;
		public long? PId { get { return _PId; } set { _PId = value; } }
		private string _MailType;
		public string MailType { get { return _MailType; } set { _MailType = value; } }
		/// <summary>
		/// IsSystem starts false. SendPid and SendName are set separately, so a row can have a name
		/// without a matching id, or an id without a name.
		/// </summary>
		private bool _IsSystem;
		public bool IsSystem { get { return _IsSystem; } set { _IsSystem = value; } }
		private long _SendPid;
		public long SendPid { get { return _SendPid; } set { _SendPid = value; } }
		private string _SendName;
		public string SendName { get { return _SendName; } set { _SendName = value; } }
		private int _MTId;
		public int MTId { get { return _MTId; } set { _MTId = value; } }
		private string _MailTitle;
		public string MailTitle { get { return _MailTitle; } set { _MailTitle = value; } }
		private string _MailContent;
		public string MailContent { get { return _MailContent; } set { _MailContent = value; } }
		private long _SendTIme;
		public long SendTIme { get { return _SendTIme; } set { _SendTIme = value; } }
		private long _EndTime;
		public long EndTime { get { return _EndTime; } set { _EndTime = value; } }
		private string _GetState;
		public string GetState { get { return _GetState; } set { _GetState = value; } }
		private string _ReadState;
		public string ReadState { get { return _ReadState; } set { _ReadState = value; } }
		private string _DelState;
		public string DelState { get { return _DelState; } set { _DelState = value; } }
		private string _Version;
		public string Version { get { return _Version; } set { _Version = value; } }
	}
}
