namespace Battle
{
    /// <summary>
    /// A chain projectile that takes anger from each target it strikes and gives it to the caster.
    /// </summary>
    public class ClainStealAnger : ClainProjectSkill
    {
        public ClainStealAnger()
        {
        }

        public override void ExportHandle(BattleOnceCast bo, System.Collections.Generic.List<BattleCharactor> target)
        {
            base.ExportHandle(bo, target);
            foreach (BattleCharactor t in target)
            {
                float stolen = t.m_curUtValue * 0.5f;
                t.SetAnger(t.m_curUtValue - stolen);
                currentTarget.SetAnger(currentTarget.m_curUtValue + stolen);
            }
        }
    }
}
