/*
 * Holds one record of mail-like data: an int CSTIId key, the strings GmInfo, MailTitle,
 * MailContent and Zone, an IsOk flag and a long CreateTime. Each property reads or writes only its
 * own private field, so nothing is computed or checked here.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class ConfigSendThingInfo
	{
		private int _CSTIId;
		public int CSTIId { get { return _CSTIId; } set { _CSTIId = value; } }
		private string _GmInfo;
		public string GmInfo { get { return _GmInfo; } set { _GmInfo = value; } }
		private string _MailTitle;
		public string MailTitle { get { return _MailTitle; } set { _MailTitle = value; } }
		private string _MailContent;
		public string MailContent { get { return _MailContent; } set { _MailContent = value; } }
		private bool _IsOk;
		public bool IsOk { get { return _IsOk; } set { _IsOk = value; } }
		private long _CreateTime;
		public long CreateTime { get { return _CreateTime; } set { _CreateTime = value; } }
		/// <summary>
		/// PIdList is kept as one string, and this class never splits or parses it.
		/// </summary>
		private string _PIdList;
		public string PIdList { get { return _PIdList; } set { _PIdList = value; } }
		private string _Zone;
		public string Zone { get { return _Zone; } set { _Zone = value; } }
	}
}
