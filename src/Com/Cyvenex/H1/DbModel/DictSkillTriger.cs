/*
 * Holds one skill trigger record as a mutable object of int identifiers and string values over
 * private fields, without validation.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class DictSkillTriger
    {
        public DictSkillTriger() { }

        private int _Id;
        /// <summary>
        /// The property names use the spelling Triger. Any code or mapping that binds by name must
        /// match that spelling exactly.
        /// </summary>
        private string _TrigerOffset;
        private string _TrigerAngle;

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public string TrigerOffset
        {
            get { return _TrigerOffset; }
            set { _TrigerOffset = value; }
        }
        public string TrigerAngle
        {
            get { return _TrigerAngle; }
            set { _TrigerAngle = value; }
        }
        /// <summary>
        /// STId and Id are independent ints, and neither updates the other.
        /// </summary>
        private int _STId;
        public int STId
        {
            get { return _STId; }
            set { _STId = value; }
        }
        private string _STName;
        public string STName
        {
            get { return _STName; }
            set { _STName = value; }
        }
        private string _StaticName;
        public string StaticName
        {
            get { return _StaticName; }
            set { _StaticName = value; }
        }
    }
}
