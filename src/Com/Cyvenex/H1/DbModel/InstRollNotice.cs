/*
 * Stores a notice row with an int Type, a Content string and a long CreateTime. The values of Type
 * are not defined or checked here.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstRollNotice
	{
		private int _IRNId;
		public int IRNId { get { return _IRNId; } set { _IRNId = value; } }
		private int _Type;
		public int Type { get { return _Type; } set { _Type = value; } }
		private string _Content;
		public string Content { get { return _Content; } set { _Content = value; } }
		private long _CreateTime;
		public long CreateTime { get { return _CreateTime; } set { _CreateTime = value; } }
	}
}
