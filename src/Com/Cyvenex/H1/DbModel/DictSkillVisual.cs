namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// Skill visual row. VisualNum is a string, not a number.
    /// </summary>
    public class DictSkillVisual
    {
        public DictSkillVisual() { }

        private int _Id;
        private string _VisualType;
        private string _VisualNum;

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public string VisualType
        {
            get { return _VisualType; }
            set { _VisualType = value; }
        }
        public string VisualNum
        {
            get { return _VisualNum; }
            set { _VisualNum = value; }
        }
    }
}
