namespace Battle
{
    /// <summary>
    /// Judges the targets at once: the hit is doubled on a target below half its hp.
    /// </summary>
    public class JudgementSkill : ImmediateSkill
    {
        public JudgementSkill()
        {
        }

        protected override void Effect0(BattleOnceCast bo, System.Collections.Generic.List<BattleCharactor> target)
        {
            bo.deltaHp = bo.member.value + bo.member.growValue * level;
            if (target.Count > 0 && target[0].currentHp / target[0].totalHp < 0.5f)
            {
                bo.deltaHp *= 2;
            }
        }
    }
}
