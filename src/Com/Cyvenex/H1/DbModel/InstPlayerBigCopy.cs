/*
 * Keeps the PlayTimes and ResetTimes counters for one BCId and PId. The setters overwrite the
 * counts, so any increment or upper limit lives in the calling code.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerBigCopy
	{
		private int _PBCId;
		public int PBCId { get { return _PBCId; } set { _PBCId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _BCId;
		public int BCId { get { return _BCId; } set { _BCId = value; } }
		private int _PlayTimes;
		public int PlayTimes { get { return _PlayTimes; } set { _PlayTimes = value; } }
		private int _ResetTimes;
		public int ResetTimes { get { return _ResetTimes; } set { _ResetTimes = value; } }
	}
}
