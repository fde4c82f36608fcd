/*
 * Keeps the GetState, ReadState and DelState strings for one PId and PMId. The three are
 * independent free text with no fixed values, and each is null on a new instance.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerMailState
	{
		private int _PMSId;
		public int PMSId { get { return _PMSId; } set { _PMSId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _PMId;
		public int PMId { get { return _PMId; } set { _PMId = value; } }
		private string _GetState;
		public string GetState { get { return _GetState; } set { _GetState = value; } }
		private string _ReadState;
		public string ReadState { get { return _ReadState; } set { _ReadState = value; } }
		private string _DelState;
		public string DelState { get { return _DelState; } set { _DelState = value; } }
	}
}
