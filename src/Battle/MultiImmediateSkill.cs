namespace Battle
{
    /// <summary>
    /// Each release lands at once on every target it selects.
    /// </summary>
    public class MultiImmediateSkill : ImmediateSkill
    {
        public MultiImmediateSkill()
        {
        }
    }
}
