/*
 * Holds one skill target record as a mutable object of int identifiers and string values over
 * private fields, with no checks.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class DictSkillTarget
    {
        public DictSkillTarget() { }

        private int _Id;
        private string _HorizontalOffset;
        /// <summary>
        /// Distance and HorizontalOffset are strings rather than numbers. Readers must parse them
        /// and handle null or non-numeric content.
        /// </summary>
        private string _Distance;

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public string HorizontalOffset
        {
            get { return _HorizontalOffset; }
            set { _HorizontalOffset = value; }
        }
        public string Distance
        {
            get { return _Distance; }
            set { _Distance = value; }
        }
        /// <summary>
        /// STId is separate from Id, and the two can differ.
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
