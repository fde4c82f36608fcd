/*
 * Holds FRId, AttackObject and AttackedObject ints and a FightTime long; FRId has the same name
 * and type that InstDefendDetailHistory carries.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstFightReport
	{
		private int _FRId;
		public int FRId { get { return _FRId; } set { _FRId = value; } }
		private int _AttackObject;
		public int AttackObject { get { return _AttackObject; } set { _AttackObject = value; } }
		private int _AttackedObject;
		public int AttackedObject { get { return _AttackedObject; } set { _AttackedObject = value; } }
		private long _FightTime;
		public long FightTime { get { return _FightTime; } set { _FightTime = value; } }
	}
}
