/*
 * Links a PHWBId row to a PWBId and an int FightingObj. It has no PId field and only plain
 * accessors.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerHerosWorldBoss
	{
		private int _PHWBId;
		public int PHWBId { get { return _PHWBId; } set { _PHWBId = value; } }
		private int _PWBId;
		public int PWBId { get { return _PWBId; } set { _PWBId = value; } }
		private int _FightingObj;
		public int FightingObj { get { return _FightingObj; } set { _FightingObj = value; } }
	}
}
