/*
 * Holds seven values over private fields. WeekDate is a string rather than a number or DateTime,
 * so its format is whatever the caller writes, and GroupInfo is likewise free text; WinNum and
 * LoseNum are independent ints.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstWuLinApply
	{
		private int _IWAId;
		public int IWAId { get { return _IWAId; } set { _IWAId = value; } }
		private string _WeekDate;
		public string WeekDate { get { return _WeekDate; } set { _WeekDate = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _Round;
		public int Round { get { return _Round; } set { _Round = value; } }
		private string _GroupInfo;
		public string GroupInfo { get { return _GroupInfo; } set { _GroupInfo = value; } }
		private int _WinNum;
		public int WinNum { get { return _WinNum; } set { _WinNum = value; } }
		private int _LoseNum;
		public int LoseNum { get { return _LoseNum; } set { _LoseNum = value; } }
	}
}
