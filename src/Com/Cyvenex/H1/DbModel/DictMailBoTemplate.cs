/*
 * Holds an MTId with a Title and a Content string, both null until set; no formatting happens
 * here.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictMailBoTemplate
	{
		private int _MTId;
		public int MTId { get { return _MTId; } set { _MTId = value; } }
		private string _Title;
		public string Title { get { return _Title; } set { _Title = value; } }
		private string _Content;
		public string Content { get { return _Content; } set { _Content = value; } }
	}
}
