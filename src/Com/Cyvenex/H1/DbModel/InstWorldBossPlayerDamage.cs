/*
 * Holds eleven values as get/set properties over private fields, with no checks. WBId and BossLev
 * sit beside PId, LastAttackTime and TotalDamage; the two string fields, AttackAddState and
 * RewardState, default to null, while the numeric ones default to 0.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstWorldBossPlayerDamage
	{
		private int _WBPDId;
		public int WBPDId { get { return _WBPDId; } set { _WBPDId = value; } }
		private int _WBId;
		public int WBId { get { return _WBId; } set { _WBId = value; } }
		private int _BossLev;
		public int BossLev { get { return _BossLev; } set { _BossLev = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		/// <summary>
		/// PlayerNickname is declared as an int, so whatever fills it must supply a number.
		/// </summary>
		private int _PlayerNickname;
		public int PlayerNickname { get { return _PlayerNickname; } set { _PlayerNickname = value; } }
		private long _LastAttackTime;
		public long LastAttackTime { get { return _LastAttackTime; } set { _LastAttackTime = value; } }
		private string _AttackAddState;
		public string AttackAddState { get { return _AttackAddState; } set { _AttackAddState = value; } }
		private int _AttackAddNum;
		public int AttackAddNum { get { return _AttackAddNum; } set { _AttackAddNum = value; } }
		private int _TotalDamage;
		public int TotalDamage { get { return _TotalDamage; } set { _TotalDamage = value; } }
		private string _RewardState;
		public string RewardState { get { return _RewardState; } set { _RewardState = value; } }
		private int _KillCDTimes;
		public int KillCDTimes { get { return _KillCDTimes; } set { _KillCDTimes = value; } }
	}
}
