/*
 * Records one attack between two long ids, AttackPId and AttackedPId. It keeps ranks before and
 * after for each side, three state strings, a seed, a version string and two fight-power numbers.
 * Every property is a plain field accessor, so the class computes nothing and keeps whatever the
 * caller sets.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerArenReport
	{
		/// <summary>
		/// PARId is a long here but an int in InstPlayerArenaRank, so the same name does not mean
		/// the same range across these classes.
		/// </summary>
		private long _PARId;
		public long PARId { get { return _PARId; } set { _PARId = value; } }
		private long _AttackPId;
		public long AttackPId { get { return _AttackPId; } set { _AttackPId = value; } }
		private long _AttackedPId;
		public long AttackedPId { get { return _AttackedPId; } set { _AttackedPId = value; } }
		private int _FRId;
		public int FRId { get { return _FRId; } set { _FRId = value; } }
		private long _AttackTime;
		public long AttackTime { get { return _AttackTime; } set { _AttackTime = value; } }
		/// <summary>
		/// The four rank fields are independent ints. A change such as 12 before and 9 after is not
		/// derived here, so both the Before and the After property must be set explicitly.
		/// </summary>
		private int _AttackBeforeRank;
		public int AttackBeforeRank { get { return _AttackBeforeRank; } set { _AttackBeforeRank = value; } }
		private int _AttackAfterRank;
		public int AttackAfterRank { get { return _AttackAfterRank; } set { _AttackAfterRank = value; } }
		private int _AttackedBeforeRank;
		public int AttackedBeforeRank { get { return _AttackedBeforeRank; } set { _AttackedBeforeRank = value; } }
		private int _AttackedAfterRank;
		public int AttackedAfterRank { get { return _AttackedAfterRank; } set { _AttackedAfterRank = value; } }
		private string _AttackState;
		public string AttackState { get { return _AttackState; } set { _AttackState = value; } }
		private string _LookState;
		public string LookState { get { return _LookState; } set { _LookState = value; } }
		private string _AttackedLookState;
		public string AttackedLookState { get { return _AttackedLookState; } set { _AttackedLookState = value; } }
		private int _RandomSeed;
		public int RandomSeed { get { return _RandomSeed; } set { _RandomSeed = value; } }
		private string _AttackVersion;
		public string AttackVersion { get { return _AttackVersion; } set { _AttackVersion = value; } }
		private int _AttackFightPower;
		public int AttackFightPower { get { return _AttackFightPower; } set { _AttackFightPower = value; } }
		private int _AttackedFightPower;
		public int AttackedFightPower { get { return _AttackedFightPower; } set { _AttackedFightPower = value; } }
	}
}
