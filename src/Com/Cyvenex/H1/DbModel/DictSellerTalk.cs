/*
 * Stores STId, SSId, a TalkType int and a Content string, with no processing in the accessors;
 * Content stays null until assigned.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictSellerTalk
	{
		private int _STId;
		public int STId { get { return _STId; } set { _STId = value; } }
		private int _SSId;
		public int SSId { get { return _SSId; } set { _SSId = value; } }
		private int _TalkType;
		public int TalkType { get { return _TalkType; } set { _TalkType = value; } }
		private string _Content;
		public string Content { get { return _Content; } set { _Content = value; } }
	}
}
