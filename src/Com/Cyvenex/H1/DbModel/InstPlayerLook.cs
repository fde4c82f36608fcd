/*
 * Holds one PId's row for a PMId and MId, with two long times, AttackTime and FindTime. Both start
 * at 0 and are not ordered against each other here.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerLook
	{
		private int _PLId;
		public int PLId { get { return _PLId; } set { _PLId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _PMId;
		public int PMId { get { return _PMId; } set { _PMId = value; } }
		private int _MId;
		public int MId { get { return _MId; } set { _MId = value; } }
		private long _AttackTime;
		public long AttackTime { get { return _AttackTime; } set { _AttackTime = value; } }
		private long _FindTime;
		public long FindTime { get { return _FindTime; } set { _FindTime = value; } }
	}
}
