/*
 * Records DHId, PLId, an AttackerId, PMId, MId, a LastAttackTime long and State and FightState
 * strings.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstDefendHistory
	{
		private int _DHId;
		public int DHId { get { return _DHId; } set { _DHId = value; } }
		private int _PLId;
		public int PLId { get { return _PLId; } set { _PLId = value; } }
		private int _AttackerId;
		public int AttackerId { get { return _AttackerId; } set { _AttackerId = value; } }
		private int _PMId;
		public int PMId { get { return _PMId; } set { _PMId = value; } }
		private int _MId;
		public int MId { get { return _MId; } set { _MId = value; } }
		/// <summary>
		/// LastAttackTime only stores what callers assign; it does not advance by itself.
		/// </summary>
		private long _LastAttackTime;
		public long LastAttackTime { get { return _LastAttackTime; } set { _LastAttackTime = value; } }
		/// <summary>
		/// State and FightState are two independent strings; the class keeps no rule between them,
		/// and both read null until set.
		/// </summary>
		private string _State;
		public string State { get { return _State; } set { _State = value; } }
		private string _FightState;
		public string FightState { get { return _FightState; } set { _FightState = value; } }
	}
}
