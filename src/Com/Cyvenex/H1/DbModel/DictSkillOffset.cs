namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// Skill offset row. Both the type and the number are strings, so OffsetNum must be parsed
    /// before any use.
    /// </summary>
    public class DictSkillOffset
    {
        public DictSkillOffset() { }

        private int _Id;
        private string _OffsetType;
        private string _OffsetNum;

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public string OffsetType
        {
            get { return _OffsetType; }
            set { _OffsetType = value; }
        }
        public string OffsetNum
        {
            get { return _OffsetNum; }
            set { _OffsetNum = value; }
        }
    }
}
