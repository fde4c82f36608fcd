namespace UI
{
    /// <summary>
    /// One of a hero's skills as the pages and the battle read it: which, at what level, and whether
    /// the hero has it in use.
    /// </summary>
    public class UIHeroSkill
    {
        public int skillId;
        public int Level;
        public bool IsUse;
    }
}
