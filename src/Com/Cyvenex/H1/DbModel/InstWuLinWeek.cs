/*
 * Holds an int IWWId and a string WeekDate as plain get/set properties.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstWuLinWeek
	{
		private int _IWWId;
		public int IWWId { get { return _IWWId; } set { _IWWId = value; } }
		private string _WeekDate;
		public string WeekDate { get { return _WeekDate; } set { _WeekDate = value; } }
	}
}
