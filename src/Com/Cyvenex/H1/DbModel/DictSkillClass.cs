namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// Skill class row with a name and descriptive text. Both strings stay null until assigned.
    /// </summary>
    public class DictSkillClass
    {
        public DictSkillClass() { }

        private int _InternalId_skillclass;
        private string _SkillClassName;
        private string _SkillClassContent;

        public int InternalId_skillclass
        {
            get { return _InternalId_skillclass; }
            set { _InternalId_skillclass = value; }
        }
        public string SkillClassName
        {
            get { return _SkillClassName; }
            set { _SkillClassName = value; }
        }
        public string SkillClassContent
        {
            get { return _SkillClassContent; }
            set { _SkillClassContent = value; }
        }
    }
}
