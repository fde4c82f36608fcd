namespace Battle
{
    /// <summary>
    /// A projectile that bursts on the struck target's side: the cast's range spreads the hit (SingleProjectSkill.ProjectEffect).
    /// </summary>
    public class ProjectAoeSkill : SingleProjectSkill
    {
        public ProjectAoeSkill()
        {
        }
    }
}
