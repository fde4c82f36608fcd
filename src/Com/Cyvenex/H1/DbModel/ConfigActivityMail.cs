/*
 * Plain data holder for an activity mail setting: an AMId key, an ActivityState string, an integer
 * AliveMinute, and the MailTitle and MailContent texts, each a property over a private field.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class ConfigActivityMail
	{
		private int _AMId;
		public int AMId { get { return _AMId; } set { _AMId = value; } }
		private string _ActivityState;
		public string ActivityState { get { return _ActivityState; } set { _ActivityState = value; } }
		private int _AliveMinute;
		public int AliveMinute { get { return _AliveMinute; } set { _AliveMinute = value; } }
		private string _MailTitle;
		public string MailTitle { get { return _MailTitle; } set { _MailTitle = value; } }
		private string _MailContent;
		public string MailContent { get { return _MailContent; } set { _MailContent = value; } }
	}
}
