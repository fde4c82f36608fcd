namespace Battle
{
    /// <summary>
    /// The skill class a skill row names (Dict_Hero_Skill.SCId), in the table's numbering from 0;
    /// SkillFactory makes the class of each.
    /// </summary>
    public enum SkillClassId
    {
        IMMEDIATE,
        SIGNLE_PROJECT,
        PROJECT_AOE,
        MULTI_PROJECT,
        MULTI_PROJECT_AOE,
        PASSITIVE_SKILL,
        MULTI_IMMEDIATE,
        WEED_OUT_SKILL,
        SPRINT_SKILL,
        THROW_SKILL,
        CLAIN_PROJECT_SKILL,
        BEFORE_BATTLE_SKILL,
        JUMP,
        CHANGE_POSITION,
        RANDOM_MULTI_IMMEDIATE,
        SPLITTING,
        BURN_VASE,
        REVIVE,
        DEAD_TWINE,
        RANDOM_BOOLD_THIRSTV,
        CLAIN_STEAL_ANGER,
        JUDGMENT,
        DEAD_PULSE,
        SELF_BOMB,
        CANNOT_BREAK_SKILL,
        INVINCE_CHOP,
        NOREPEAT_CLAIN,
        SUCK_BLOOD,
    }
}
