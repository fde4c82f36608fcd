namespace Battle
{
    /// <summary>
    /// Never cast by choice: its trigger (ExtraTrigger) works on its own. An ATTACK trigger raises
    /// the owner's damage by the trigger's value (a fraction); a DEAD trigger casts it as its
    /// owner falls.
    /// </summary>
    public class PassitiveSkill : ImmediateSkill
    {
        public PassitiveSkill()
        {
        }

        public override bool IsBestOpportunity()
        {
            return false;
        }

        public override bool ConditionDetect(out float value)
        {
            value = data.triggerValue;
            return data.extraTrigger == ExtraTrigger.ATTACK;
        }
    }
}
