namespace Battle
{
    /// <summary>
    /// Lands at once, and nothing interrupts it once begun.
    /// </summary>
    public class CannotBreakSkill : ImmediateSkill
    {
        public CannotBreakSkill()
        {
        }

        public override bool lockFlag
        {
            get { return true; }
        }
    }
}
