namespace Battle
{
    /// <summary>
    /// Lands at once and swaps the places of caster and target.
    /// </summary>
    public class ChangePositionSkill : ImmediateSkill
    {
        public ChangePositionSkill()
        {
        }

        protected override void Effect0(BattleOnceCast bo, System.Collections.Generic.List<BattleCharactor> target)
        {
            if (target.Count == 0) return;
            float x = currentTarget.position;
            currentTarget.position = target[0].position;
            target[0].position = x;
        }
    }
}
