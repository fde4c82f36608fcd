namespace Battle
{
    /// <summary>
    /// Cast before the fight begins: BattleManager casts it once for each fighter as the battle starts.
    /// </summary>
    public class BattleBeforeSkill : ImmediateSkill
    {
        public BattleBeforeSkill()
        {
        }
    }
}
