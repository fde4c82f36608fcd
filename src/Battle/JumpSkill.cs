namespace Battle
{
    /// <summary>
    /// The caster leaps onto its target and strikes there; the knock-back of the release does the rest.
    /// </summary>
    public class JumpSkill : ImmediateSkill
    {
        public JumpSkill()
        {
        }
    }
}
