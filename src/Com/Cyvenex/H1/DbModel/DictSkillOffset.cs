/*
 * Holds one skill offset record as a mutable object of int identifiers and string values over
 * private fields. Nothing is converted or validated.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class DictSkillOffset
    {
        public DictSkillOffset() { }

        private int _Id;
        private string _OffsetType;
        /// <summary>
        /// OffsetNum is a string despite holding a count-like value, so a reader must parse it and
        /// handle null or non-numeric text.
        /// </summary>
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
        /// <summary>
        /// SOId and Id are separate ints. Neither is filled from the other.
        /// </summary>
        private int _SOId;
        public int SOId
        {
            get { return _SOId; }
            set { _SOId = value; }
        }
        private string _OffsetName;
        public string OffsetName
        {
            get { return _OffsetName; }
            set { _OffsetName = value; }
        }
        private string _StaticName;
        public string StaticName
        {
            get { return _StaticName; }
            set { _StaticName = value; }
        }
    }
}
