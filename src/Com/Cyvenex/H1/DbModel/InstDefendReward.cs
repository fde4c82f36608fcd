/*
 * Holds DRId, a DHId, a long PId and a RewardState string, with accessors that only store and
 * return; RewardState starts null.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstDefendReward
	{
		private int _DRId;
		public int DRId { get { return _DRId; } set { _DRId = value; } }
		private int _DHId;
		public int DHId { get { return _DHId; } set { _DHId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private string _RewardState;
		public string RewardState { get { return _RewardState; } set { _RewardState = value; } }
	}
}
