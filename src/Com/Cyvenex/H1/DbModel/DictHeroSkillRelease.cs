/*
 * Holds one release record under HSRId for the skill named by HSId. It carries timing, a required
 * skill level, self and target ids, a break flag, three AR ids, buff hit values, distance and
 * radius values and two audio names, all as properties that check nothing.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictHeroSkillRelease
	{
		private int _HSRId;
		public int HSRId { get { return _HSRId; } set { _HSRId = value; } }
		private int _HSId;
		public int HSId { get { return _HSId; } set { _HSId = value; } }
		private double _ReleaseTime;
		public double ReleaseTime { get { return _ReleaseTime; } set { _ReleaseTime = value; } }
		private int _NeedSkillLevel;
		public int NeedSkillLevel { get { return _NeedSkillLevel; } set { _NeedSkillLevel = value; } }
		private int _SelfSOId;
		public int SelfSOId { get { return _SelfSOId; } set { _SelfSOId = value; } }
		private int _TargetSOId;
		public int TargetSOId { get { return _TargetSOId; } set { _TargetSOId = value; } }
		/// <summary>
		/// IsBreak reads false for an object built without setting it.
		/// </summary>
		private bool _IsBreak;
		public bool IsBreak { get { return _IsBreak; } set { _IsBreak = value; } }
		private int _ProjectileARId;
		public int ProjectileARId { get { return _ProjectileARId; } set { _ProjectileARId = value; } }
		private int _TerrainARId;
		public int TerrainARId { get { return _TerrainARId; } set { _TerrainARId = value; } }
		private int _BeHitARId;
		public int BeHitARId { get { return _BeHitARId; } set { _BeHitARId = value; } }
		private int _SBALId;
		public int SBALId { get { return _SBALId; } set { _SBALId = value; } }
		/// <summary>
		/// BuffHitPercent and BuffHitPercentCorrect are separate doubles; this class neither
		/// combines them nor clamps them to any range.
		/// </summary>
		private double _BuffHitPercent;
		public double BuffHitPercent { get { return _BuffHitPercent; } set { _BuffHitPercent = value; } }
		private double _BuffHitPercentCorrect;
		public double BuffHitPercentCorrect { get { return _BuffHitPercentCorrect; } set { _BuffHitPercentCorrect = value; } }
		/// <summary>
		/// EffectDistance, EffectRange and BoomRadius are doubles that read 0 when unset, as does
		/// the int NeedSkillLevel.
		/// </summary>
		private double _EffectDistance;
		public double EffectDistance { get { return _EffectDistance; } set { _EffectDistance = value; } }
		private double _EffectRange;
		public double EffectRange { get { return _EffectRange; } set { _EffectRange = value; } }
		private double _BoomRadius;
		public double BoomRadius { get { return _BoomRadius; } set { _BoomRadius = value; } }
		private string _BeHitAudio;
		public string BeHitAudio { get { return _BeHitAudio; } set { _BeHitAudio = value; } }
		private string _AttackAudio;
		public string AttackAudio { get { return _AttackAudio; } set { _AttackAudio = value; } }
	}
}
