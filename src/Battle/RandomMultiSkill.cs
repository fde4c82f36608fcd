namespace Battle
{
    /// <summary>
    /// Each release lands at once on targets its selector picks at random.
    /// </summary>
    public class RandomMultiSkill : ImmediateSkill
    {
        public RandomMultiSkill()
        {
        }
    }
}
