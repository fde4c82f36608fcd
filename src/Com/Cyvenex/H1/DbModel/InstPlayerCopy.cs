/*
 * Stores the values for one CId and PId: Star, play and reset counts, and three separate int
 * seeds. Every property is a plain accessor with no range checks.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerCopy
	{
		private int _PCId;
		public int PCId { get { return _PCId; } set { _PCId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _CId;
		public int CId { get { return _CId; } set { _CId = value; } }
		private int _Star;
		public int Star { get { return _Star; } set { _Star = value; } }
		private int _PlayerTimes;
		public int PlayerTimes { get { return _PlayerTimes; } set { _PlayerTimes = value; } }
		private int _ResetTimes;
		public int ResetTimes { get { return _ResetTimes; } set { _ResetTimes = value; } }
		/// <summary>
		/// RandomSeed, BattleRandomSeed and DisplayRandomSeed are three independent ints. Setting
		/// one leaves the other two at their previous values, which are 0 on a new instance.
		/// </summary>
		private int _RandomSeed;
		public int RandomSeed { get { return _RandomSeed; } set { _RandomSeed = value; } }
		private int _BattleRandomSeed;
		public int BattleRandomSeed { get { return _BattleRandomSeed; } set { _BattleRandomSeed = value; } }
		private int _DisplayRandomSeed;
		public int DisplayRandomSeed { get { return _DisplayRandomSeed; } set { _DisplayRandomSeed = value; } }
	}
}
