/*
 * Holds one skill range record as a mutable object of int identifiers and string values over
 * private fields, with no validation.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class DictSkillRange
    {
        public DictSkillRange() { }

        private int _Id;
        private string _RangeType;
        /// <summary>
        /// RangeNum is kept as a string, not a number. Consumers must parse it and cope with null,
        /// which is its value until assigned.
        /// </summary>
        private string _RangeNum;

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public string RangeType
        {
            get { return _RangeType; }
            set { _RangeType = value; }
        }
        public string RangeNum
        {
            get { return _RangeNum; }
            set { _RangeNum = value; }
        }
        /// <summary>
        /// SRId is independent of Id, and the two may hold different values.
        /// </summary>
        private int _SRId;
        public int SRId
        {
            get { return _SRId; }
            set { _SRId = value; }
        }
        private string _SRName;
        public string SRName
        {
            get { return _SRName; }
            set { _SRName = value; }
        }
        private string _StaticName;
        public string StaticName
        {
            get { return _StaticName; }
            set { _StaticName = value; }
        }
    }
}
