namespace Battle
{
    /// <summary>
    /// A chain projectile (ProjectCollideType.CLAIN): it flies on from each struck target to the next until its collide count is spent (SkillProjector).
    /// </summary>
    public class ClainProjectSkill : SingleProjectSkill
    {
        public ClainProjectSkill()
        {
        }
    }
}
