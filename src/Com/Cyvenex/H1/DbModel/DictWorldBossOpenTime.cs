/*
 * Stores WOId, WTId and a BeginMinute/EndMinute pair as ints; no check keeps BeginMinute below
 * EndMinute, so a pair like 1200 and 60 is kept as given.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictWorldBossOpenTime
	{
		private int _WOId;
		public int WOId { get { return _WOId; } set { _WOId = value; } }
		private int _BeginMinute;
		public int BeginMinute { get { return _BeginMinute; } set { _BeginMinute = value; } }
		private int _EndMinute;
		public int EndMinute { get { return _EndMinute; } set { _EndMinute = value; } }
		private int _WTId;
		public int WTId { get { return _WTId; } set { _WTId = value; } }
	}
}
