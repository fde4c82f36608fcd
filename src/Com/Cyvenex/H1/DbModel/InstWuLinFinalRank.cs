/*
 * Holds five values, IWFId, WeekDate, PId, Rank and Rankname, as get/set properties; Rank is an
 * int and Rankname a separate string, with nothing tying one to the other.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstWuLinFinalRank
	{
		private int _IWFId;
		public int IWFId { get { return _IWFId; } set { _IWFId = value; } }
		private string _WeekDate;
		public string WeekDate { get { return _WeekDate; } set { _WeekDate = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _Rank;
		public int Rank { get { return _Rank; } set { _Rank = value; } }
		private string _Rankname;
		public string Rankname { get { return _Rankname; } set { _Rankname = value; } }
	}
}
