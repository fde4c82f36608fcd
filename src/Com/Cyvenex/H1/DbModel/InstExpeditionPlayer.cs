/*
 * Stores a CurNum int for a long PId under EPId; any increment is left to callers.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstExpeditionPlayer
	{
		private int _EPId;
		public int EPId { get { return _EPId; } set { _EPId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _CurNum;
		public int CurNum { get { return _CurNum; } set { _CurNum = value; } }
	}
}
