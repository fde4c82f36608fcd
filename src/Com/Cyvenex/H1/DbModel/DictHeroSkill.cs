/*
 * Holds one skill record for a hero: identifier ints, display and asset strings, a set of double
 * time values, targeting and weighting ints, and two bool switches. All members are plain get/set
 * wrappers over private fields, with no constructor, validation or derived values. Any consistency
 * between the time fields therefore has to be kept by whatever code fills or reads the object.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictHeroSkill
	{
		private int _HSId;
		public int HSId { get { return _HSId; } set { _HSId = value; } }
		private int _SCId;
		public int SCId { get { return _SCId; } set { _SCId = value; } }
		private int _HeroId;
		public int HeroId { get { return _HeroId; } set { _HeroId = value; } }
		private string _SkillName;
		public string SkillName { get { return _SkillName; } set { _SkillName = value; } }
		private string _SkillDesc;
		public string SkillDesc { get { return _SkillDesc; } set { _SkillDesc = value; } }
		private int _SkillSeq;
		public int SkillSeq { get { return _SkillSeq; } set { _SkillSeq = value; } }
		/// <summary>
		/// AnimationTime, ReleaseTime and the four CD time values are doubles with no unit or
		/// ordering enforced here; for example, nothing stops BeforeCDTime from exceeding CDTime.
		/// </summary>
		private double _AnimationTime;
		public double AnimationTime { get { return _AnimationTime; } set { _AnimationTime = value; } }
		private double _ReleaseTime;
		public double ReleaseTime { get { return _ReleaseTime; } set { _ReleaseTime = value; } }
		private double _CDTime;
		public double CDTime { get { return _CDTime; } set { _CDTime = value; } }
		private double _BeforeCDTime;
		public double BeforeCDTime { get { return _BeforeCDTime; } set { _BeforeCDTime = value; } }
		private double _AfterCDTime;
		public double AfterCDTime { get { return _AfterCDTime; } set { _AfterCDTime = value; } }
		private double _StartCDTime;
		public double StartCDTime { get { return _StartCDTime; } set { _StartCDTime = value; } }
		private int _SelectTargetRange;
		public int SelectTargetRange { get { return _SelectTargetRange; } set { _SelectTargetRange = value; } }
		private string _HeroAnimation;
		public string HeroAnimation { get { return _HeroAnimation; } set { _HeroAnimation = value; } }
		/// <summary>
		/// LessThanHeroLevel, DefaultFightExp, GrowUpFightExp and ReleaseWeight are ints that start
		/// at 0; a weight of 0 is stored like any other value.
		/// </summary>
		private int _LessThanHeroLevel;
		public int LessThanHeroLevel { get { return _LessThanHeroLevel; } set { _LessThanHeroLevel = value; } }
		private int _DefaultFightExp;
		public int DefaultFightExp { get { return _DefaultFightExp; } set { _DefaultFightExp = value; } }
		private int _GrowUpFightExp;
		public int GrowUpFightExp { get { return _GrowUpFightExp; } set { _GrowUpFightExp = value; } }
		private int _ReleaseWeight;
		public int ReleaseWeight { get { return _ReleaseWeight; } set { _ReleaseWeight = value; } }
		/// <summary>
		/// PauseStartTime and PauseEndTime are independent doubles; the class does not require the
		/// start to be less than the end.
		/// </summary>
		private double _PauseStartTime;
		public double PauseStartTime { get { return _PauseStartTime; } set { _PauseStartTime = value; } }
		private double _PauseEndTime;
		public double PauseEndTime { get { return _PauseEndTime; } set { _PauseEndTime = value; } }
		private int _HQId;
		public int HQId { get { return _HQId; } set { _HQId = value; } }
		/// <summary>
		/// Both bools start false, so a skill built without setting them reads as not replacing the
		/// normal attack and as not open to silence.
		/// </summary>
		private bool _ReplaceNormalAttack;
		public bool ReplaceNormalAttack { get { return _ReplaceNormalAttack; } set { _ReplaceNormalAttack = value; } }
		private bool _CanBeSilence;
		public bool CanBeSilence { get { return _CanBeSilence; } set { _CanBeSilence = value; } }
		private string _ResourceName;
		public string ResourceName { get { return _ResourceName; } set { _ResourceName = value; } }
		private string _SkillAudio;
		public string SkillAudio { get { return _SkillAudio; } set { _SkillAudio = value; } }
		private string _SkillImage;
		public string SkillImage { get { return _SkillImage; } set { _SkillImage = value; } }
	}
}
