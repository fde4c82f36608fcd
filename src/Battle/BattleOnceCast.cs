using System.Collections.Generic;

namespace Battle
{
    /// <summary>
    /// A fighter's copy of a OnceCast, its value worked out for the skill's level; a skill may
    /// change deltaHp and the knock-back for one hit (WeedOutSkill).
    /// </summary>
    public class BattleOnceCast
    {
        public int index;
        public OnceCast member;
        public float deltaHp { get; set; }
        public PassitiveMotionType projectCurveType { get; set; }
        public float range;
        public TargetType targetType;
        public string clipName;
        public bool interrupt;
        public string valueType;
        public AttackType attackType;
        public List<BattleBuffer> buffers = new List<BattleBuffer>();

        public BattleOnceCast(OnceCast member, int index, int level, string clipName)
        {
            this.member = member;
            this.index = index;
            this.clipName = clipName;
            deltaHp = member.value + member.growValue * level;
            range = member.range;
            targetType = member.targetType;
            interrupt = member.interrupt;
            valueType = member.valueType;
            attackType = member.attackType;
        }
    }
}
