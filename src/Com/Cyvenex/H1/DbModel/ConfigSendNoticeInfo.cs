/*
 * Plain data holder for a notice send: a CSNIId key, StartDate and EndDate strings, MailTitle and
 * MailContent, an IsOk flag, a long CreateTime and a ZoneList string.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class ConfigSendNoticeInfo
	{
		private int _CSNIId;
		public int CSNIId { get { return _CSNIId; } set { _CSNIId = value; } }
		private string _StartDate;
		public string StartDate { get { return _StartDate; } set { _StartDate = value; } }
		private string _EndDate;
		public string EndDate { get { return _EndDate; } set { _EndDate = value; } }
		private string _MailTitle;
		public string MailTitle { get { return _MailTitle; } set { _MailTitle = value; } }
		private string _MailContent;
		public string MailContent { get { return _MailContent; } set { _MailContent = value; } }
		private bool _IsOk;
		public bool IsOk { get { return _IsOk; } set { _IsOk = value; } }
		private long _CreateTime;
		public long CreateTime { get { return _CreateTime; } set { _CreateTime = value; } }
		/// <summary>
		/// ZoneList is one string, and this class does not parse any list structure inside it.
		/// </summary>
		private string _ZoneList;
		public string ZoneList { get { return _ZoneList; } set { _ZoneList = value; } }
	}
}
