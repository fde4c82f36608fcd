/*
 * Holds one skill visual record as a mutable object of int identifiers and string values over
 * private fields. Nothing is parsed.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class DictSkillVisual
    {
        public DictSkillVisual() { }

        private int _Id;
        private string _VisualType;
        /// <summary>
        /// VisualNum is a string, so numeric use needs parsing and a null check. Its value is null
        /// until assigned.
        /// </summary>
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
        /// <summary>
        /// SVId is stored apart from Id, and the two may hold different values.
        /// </summary>
        private int _SVId;
        public int SVId
        {
            get { return _SVId; }
            set { _SVId = value; }
        }
        private string _SVName;
        public string SVName
        {
            get { return _SVName; }
            set { _SVName = value; }
        }
        private string _StaticName;
        public string StaticName
        {
            get { return _StaticName; }
            set { _StaticName = value; }
        }
    }
}
