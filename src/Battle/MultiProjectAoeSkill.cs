namespace Battle
{
    /// <summary>
    /// One bursting projectile for each selected target; the cast's range spreads each hit.
    /// </summary>
    public class MultiProjectAoeSkill : MultiProjectSkill
    {
        public MultiProjectAoeSkill()
        {
        }
    }
}
