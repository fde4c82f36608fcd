namespace Battle
{
    /// <summary>
    /// A chain projectile that never strikes the same target twice (the projector skips those it has struck).
    /// </summary>
    public class NorepeatClainSkill : ClainProjectSkill
    {
        public NorepeatClainSkill()
        {
        }
    }
}
