/*
 * Adds no behavior, so it acts exactly like ImmediateSkill.
 */
namespace Battle{
    public class SprintSkill:ImmediateSkill
    {
        public SprintSkill()
        {

        }
    }
}
