/*
 * Stores ADRId, a long PId, PLId and HeroId ints, and CurrentHp and CurrentMp ints.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstAttackDeadHeroRecord
	{
		private int _ADRId;
		public int ADRId { get { return _ADRId; } set { _ADRId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _PLId;
		public int PLId { get { return _PLId; } set { _PLId = value; } }
		private int _HeroId;
		public int HeroId { get { return _HeroId; } set { _HeroId = value; } }
		/// <summary>
		/// CurrentHp and CurrentMp are unbounded ints, so negative or oversized values are accepted
		/// as given and must be clamped, if at all, by callers.
		/// </summary>
		private int _CurrentHp;
		public int CurrentHp { get { return _CurrentHp; } set { _CurrentHp = value; } }
		private int _CurrentMp;
		public int CurrentMp { get { return _CurrentMp; } set { _CurrentMp = value; } }
	}
}
