/*
 * Holds five values as get/set properties: the long PId and GuessPid, the int IWGId and Cost, and
 * WeekDate, a string that starts as null until set.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstWuLinGuess
	{
		private int _IWGId;
		public int IWGId { get { return _IWGId; } set { _IWGId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private long _GuessPid;
		public long GuessPid { get { return _GuessPid; } set { _GuessPid = value; } }
		private int _Cost;
		public int Cost { get { return _Cost; } set { _Cost = value; } }
		private string _WeekDate;
		public string WeekDate { get { return _WeekDate; } set { _WeekDate = value; } }
	}
}
