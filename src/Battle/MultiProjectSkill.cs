/*
 * Releases one projectile per selected target; each is listed in projectInstance, which the base
 * skill steps every update and must see empty before the skill can end.
 */
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// One projectile for each target the release selects, each bound to its own target.
    /// </summary>
    public class MultiProjectSkill : SingleProjectSkill
    {
        public MultiProjectSkill()
        {
        }

        protected override void Cast0(BattleOnceCast bo)
        {
            SelectTarget(bo);
            // With no targets selected, this release fires nothing.
            foreach (BattleCharactor tar in target)
            {
                GameObject ret = battle.SpawnParticleWorld(particles[bo.index]);
                SkillProjector p = AddProjectByType(ret, bo.member.projectCurveType);
                p.Init(currentTarget, tar, bo);
                // A hit goes to ProjectEffect; when the projectile disappears, OnDisappearProject
                // unlists and destroys it.
                p.onCollideOne = new OnColliderOne(this.ProjectEffect);
                p.onDisappear = new OnDisappear(this.OnDisappearProject);
                ret.SetActive(true);
                projectInstance.Add(p);
            }
        }
    }
}
