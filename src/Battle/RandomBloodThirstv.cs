/*
 * Sums the hp of every fighter in target before and after the base release. It then sends the loss
 * to currentTarget as an ADDITION change.
 */
namespace Battle
{
    /// <summary>
    /// Strikes random targets and heals the caster by the damage dealt.
    /// </summary>
    public class RandomBloodThirstv : ImmediateSkill
    {
        public RandomBloodThirstv()
        {
        }

        public override void ExportHandle(BattleOnceCast bo, System.Collections.Generic.List<BattleCharactor> source)
        {
            float before = 0;
            foreach (BattleCharactor t in target) before += t.currentHp;
            base.ExportHandle(bo, source);
            float after = 0;
            foreach (BattleCharactor t in target) after += t.currentHp;
            // For example, 900 before and 600 after gives an hpChange of 300. If target's hp rose
            // overall, the value is negative.
            AttackPackage package = new AttackPackage();
            package.source = currentTarget;
            package.target = currentTarget;
            package.type = AttackType.ADDITION;
            package.hpChange = before - after;
            package.skill = this;
            currentTarget.DoHpChange(package, true);
        }
    }
}
