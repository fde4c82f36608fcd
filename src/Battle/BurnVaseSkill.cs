namespace Battle
{
    /// <summary>
    /// Sets the targets alight: the release's hit lands at once, its buffers keep burning.
    /// </summary>
    public class BurnVaseSkill : ImmediateSkill
    {
        public BurnVaseSkill()
        {
        }
    }
}
