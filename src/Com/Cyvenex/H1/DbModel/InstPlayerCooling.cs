/*
 * Holds a StartTime and EndTime pair for one MCId and PId. Both are longs that default to 0, and
 * EndTime is not checked against StartTime here.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerCooling
	{
		private int _PCId;
		public int PCId { get { return _PCId; } set { _PCId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _MCId;
		public int MCId { get { return _MCId; } set { _MCId = value; } }
		private long _StartTime;
		public long StartTime { get { return _StartTime; } set { _StartTime = value; } }
		private long _EndTime;
		public long EndTime { get { return _EndTime; } set { _EndTime = value; } }
	}
}
