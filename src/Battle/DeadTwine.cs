namespace Battle
{
    /// <summary>
    /// Entangles the targets as its owner falls: it lands at once, with the release's buffers.
    /// </summary>
    public class DeadTwine : ImmediateSkill
    {
        public DeadTwine()
        {
        }
    }
}
