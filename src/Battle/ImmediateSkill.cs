using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// Lands each cast at once on the targets it selects, with no projectile; the hit effect
    /// shows on each target.
    /// </summary>
    public class ImmediateSkill : BattleSkill
    {
        public ImmediateSkill()
        {
        }

        protected override void Cast0(BattleOnceCast bo)
        {
            SelectTarget(bo);
            if (target.Count == 0) return;
            Effect(bo, target);
            if (bo.interrupt) CauseInterrupt();
        }

        public override void Effect(BattleOnceCast bo, List<BattleCharactor> target)
        {
            GameObject pref = particles.Count > bo.index ? particles[bo.index] : null;
            if (pref != null)
            {
                foreach (BattleCharactor t in target)
                {
                    GameObject hit = battle.SpawnParticleWorld(pref);
                    hit.transform.localPosition = t.locator;
                    ObjectPoolManager.Unspawn(hit, 1f);
                }
            }
            base.Effect(bo, target);
        }
    }
}
