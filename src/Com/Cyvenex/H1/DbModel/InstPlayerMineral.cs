/*
 * Stores one PId's row for an MId, with MState as free text and two long times, OwnTime and
 * FirstDefendTime, both 0 until set. The accessors run no checks.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerMineral
	{
		private int _PMId;
		public int PMId { get { return _PMId; } set { _PMId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _MId;
		public int MId { get { return _MId; } set { _MId = value; } }
		private string _MState;
		public string MState { get { return _MState; } set { _MState = value; } }
		private long _OwnTime;
		public long OwnTime { get { return _OwnTime; } set { _OwnTime = value; } }
		private long _FirstDefendTime;
		public long FirstDefendTime { get { return _FirstDefendTime; } set { _FirstDefendTime = value; } }
	}
}
