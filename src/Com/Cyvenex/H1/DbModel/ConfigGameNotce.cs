/*
 * Plain data holder for a game notice: integer ids for the notice, channel and zone, a UrlPath, an
 * IsOpen flag, Title, NoticeDate and NoticeContent texts, and CreateTime and GiveTime as long
 * integers.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class ConfigGameNotce
	{
		private int _GNId;
		public int GNId { get { return _GNId; } set { _GNId = value; } }
		private int _ChanelId;
		public int ChanelId { get { return _ChanelId; } set { _ChanelId = value; } }
		private int _ZoneId;
		public int ZoneId { get { return _ZoneId; } set { _ZoneId = value; } }
		private string _UrlPath;
		public string UrlPath { get { return _UrlPath; } set { _UrlPath = value; } }
		private bool _IsOpen;
		public bool IsOpen { get { return _IsOpen; } set { _IsOpen = value; } }
		/// <summary>
		/// This is a long whose unit this class does not fix, while NoticeDate below is kept as a
		/// string.
		/// </summary>
		private long _CreateTime;
		public long CreateTime { get { return _CreateTime; } set { _CreateTime = value; } }
		private string _Title;
		public string Title { get { return _Title; } set { _Title = value; } }
		private string _NoticeDate;
		public string NoticeDate { get { return _NoticeDate; } set { _NoticeDate = value; } }
		private string _NoticeContent;
		public string NoticeContent { get { return _NoticeContent; } set { _NoticeContent = value; } }
		private long _GiveTime;
		public long GiveTime { get { return _GiveTime; } set { _GiveTime = value; } }
	}
}
