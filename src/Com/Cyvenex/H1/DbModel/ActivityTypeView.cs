/*
 * Plain data holder that pairs the integers ATVId and ATId with a ViewUrl string, each a property
 * over a private field.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class ActivityTypeView
	{
		private int _ATVId;
		public int ATVId { get { return _ATVId; } set { _ATVId = value; } }
		private int _ATId;
		public int ATId { get { return _ATId; } set { _ATId = value; } }
		private string _ViewUrl;
		public string ViewUrl { get { return _ViewUrl; } set { _ViewUrl = value; } }
	}
}
