/*
 * Holds DDHId, a DHId, a FightState string, an AttackTime long, FRId, PMId and a long PId.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstDefendDetailHistory
	{
		private int _DDHId;
		public int DDHId { get { return _DDHId; } set { _DDHId = value; } }
		/// <summary>
		/// DHId matches InstDefendHistory.DHId in name and type, so several detail entries may
		/// carry one DHId; the link is by value only.
		/// </summary>
		private int _DHId;
		public int DHId { get { return _DHId; } set { _DHId = value; } }
		/// <summary>
		/// FightState is free text, so comparisons against it are case- and spelling-sensitive
		/// unless callers normalise it.
		/// </summary>
		private string _FightState;
		public string FightState { get { return _FightState; } set { _FightState = value; } }
		private long _AttackTime;
		public long AttackTime { get { return _AttackTime; } set { _AttackTime = value; } }
		private int _FRId;
		public int FRId { get { return _FRId; } set { _FRId = value; } }
		private int _PMId;
		public int PMId { get { return _PMId; } set { _PMId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
	}
}
