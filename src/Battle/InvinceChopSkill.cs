namespace Battle
{
    /// <summary>
    /// Chops at once; nothing interrupts it and the caster takes no harm while it lasts.
    /// </summary>
    public class InvinceChopSkill : ImmediateSkill
    {
        public InvinceChopSkill()
        {
        }

        public override bool lockFlag
        {
            get { return true; }
        }
    }
}
