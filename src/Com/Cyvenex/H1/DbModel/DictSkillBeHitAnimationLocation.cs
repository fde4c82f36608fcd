/*
 * Holds one record of skill hit-animation placement as a mutable object: int identifiers plus
 * string values, each over its own private field. Nothing is parsed or validated.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class DictSkillBeHitAnimationLocation
    {
        public DictSkillBeHitAnimationLocation() { }

        private int _Id;
        /// <summary>
        /// Offset and angle are stored as strings, not numbers. Any numeric content must be parsed
        /// by the reader, and both are null until assigned.
        /// </summary>
        private string _BeHitAnimateLocationOffset;
        private string _BeHitAnimateLocationAngle;

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public string BeHitAnimateLocationOffset
        {
            get { return _BeHitAnimateLocationOffset; }
            set { _BeHitAnimateLocationOffset = value; }
        }
        public string BeHitAnimateLocationAngle
        {
            get { return _BeHitAnimateLocationAngle; }
            set { _BeHitAnimateLocationAngle = value; }
        }
        /// <summary>
        /// SBALId is an int property separate from Id. Neither one is derived from the other.
        /// </summary>
        private int _SBALId;
        public int SBALId
        {
            get { return _SBALId; }
            set { _SBALId = value; }
        }
        private string _SBALName;
        public string SBALName
        {
            get { return _SBALName; }
            set { _SBALName = value; }
        }
        private string _StaticName;
        public string StaticName
        {
            get { return _StaticName; }
            set { _StaticName = value; }
        }
    }
}
