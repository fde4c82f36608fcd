/*
 * Holds one skill target-selection record as a mutable object of int identifiers and string values
 * over private fields. Nothing is validated.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class DictSkillSelectTarget
    {
        public DictSkillSelectTarget() { }

        private int _Id;
        private string _SelectTargetType;
        /// <summary>
        /// SelectPriority is a string, so ordering by it compares text unless the reader parses it
        /// first. It is null until assigned.
        /// </summary>
        private string _SelectPriority;

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public string SelectTargetType
        {
            get { return _SelectTargetType; }
            set { _SelectTargetType = value; }
        }
        public string SelectPriority
        {
            get { return _SelectPriority; }
            set { _SelectPriority = value; }
        }
        /// <summary>
        /// SSTId and Id are independent ints, and neither is derived from the other.
        /// </summary>
        private int _SSTId;
        public int SSTId
        {
            get { return _SSTId; }
            set { _SSTId = value; }
        }
        private string _SSTName;
        public string SSTName
        {
            get { return _SSTName; }
            set { _SSTName = value; }
        }
        private string _StaticName;
        public string StaticName
        {
            get { return _StaticName; }
            set { _StaticName = value; }
        }
    }
}
