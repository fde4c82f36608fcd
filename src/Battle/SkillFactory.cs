/*
 * Maps a skill class id to a newly built skill object.
 */
namespace Battle
{
	public class SkillFactory
	{
		/// <summary>
		/// Every call builds a new instance, so no skill state is shared between results.
		/// </summary>
		public static BattleSkill CreateSkill(SkillClassId sk)
		{
			switch (sk) {
			case SkillClassId.IMMEDIATE:
				return new ImmediateSkill ();
			case SkillClassId.SIGNLE_PROJECT:
				return new SingleProjectSkill ();
			case SkillClassId.PROJECT_AOE:
				return new ProjectAoeSkill ();
			case SkillClassId.MULTI_PROJECT:
				return new MultiProjectSkill ();
			case SkillClassId.MULTI_PROJECT_AOE:
				return new MultiProjectAoeSkill ();
			case SkillClassId.PASSITIVE_SKILL:
				return new PassitiveSkill ();
			case SkillClassId.MULTI_IMMEDIATE:
                return new MultiImmediateSkill();
			case SkillClassId.WEED_OUT_SKILL:
                return new WeedOutSkill();
			// SprintSkill adds nothing to ImmediateSkill, so this case behaves like IMMEDIATE.
			case SkillClassId.SPRINT_SKILL:
                return new SprintSkill();
			case SkillClassId.THROW_SKILL:
                return new ThrowSkill();
			case SkillClassId.CLAIN_PROJECT_SKILL:
                return new ClainProjectSkill();
			case SkillClassId.BEFORE_BATTLE_SKILL:
                return new BattleBeforeSkill();
			case SkillClassId.JUMP:
                return new JumpSkill();
			case SkillClassId.CHANGE_POSITION:
                return new ChangePositionSkill();
			case SkillClassId.RANDOM_MULTI_IMMEDIATE:
                return new RandomMultiSkill();
			case SkillClassId.SPLITTING:
                return new SplittingSkill();
			case SkillClassId.BURN_VASE:
                return new BurnVaseSkill();
			// ReviveSkill counts toward the owner's reviveCount as soon as it is loaded.
			case SkillClassId.REVIVE:
                return new ReviveSkill();
			case SkillClassId.DEAD_TWINE:
                return new DeadTwine();
			case SkillClassId.RANDOM_BOOLD_THIRSTV:
                return new RandomBloodThirstv();
			case SkillClassId.CLAIN_STEAL_ANGER:
                return new ClainStealAnger();
			case SkillClassId.JUDGMENT:
                return new JudgementSkill();
            // DEAD_PULSE has no class of its own here and shares ImmediateSkill behavior.
            case SkillClassId.DEAD_PULSE:
                return new ImmediateSkill();
            // SelfBombSkill sets its owner's health to 0 after its effect.
            case SkillClassId.SELF_BOMB:
                    return new SelfBombSkill();
            case SkillClassId.CANNOT_BREAK_SKILL:
                return new CannotBreakSkill();
            case SkillClassId.INVINCE_CHOP:
                return new InvinceChopSkill();
            case SkillClassId.NOREPEAT_CLAIN:
                return new NorepeatClainSkill();
            case SkillClassId.SUCK_BLOOD:
                return new SuckBloodSkill();

			}
			// Fallback for any id not matched above, so the result is never null.
			return new ImmediateSkill ();
		}
	}
}
