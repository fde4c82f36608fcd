/*
 * Holds one skill scale record as a mutable object of int identifiers and string values over
 * private fields, with no parsing.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class DictSkillScale
    {
        public DictSkillScale() { }

        private int _Id;
        /// <summary>
        /// ScaleXYZ and ScaleRadius are raw strings, so any component split inside ScaleXYZ is done
        /// by the reader. Both are null until set.
        /// </summary>
        private string _ScaleXYZ;
        private string _ScaleRadius;

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public string ScaleXYZ
        {
            get { return _ScaleXYZ; }
            set { _ScaleXYZ = value; }
        }
        public string ScaleRadius
        {
            get { return _ScaleRadius; }
            set { _ScaleRadius = value; }
        }
        /// <summary>
        /// SSId is stored apart from Id, and setting one leaves the other unchanged.
        /// </summary>
        private int _SSId;
        public int SSId
        {
            get { return _SSId; }
            set { _SSId = value; }
        }
        private string _SSName;
        public string SSName
        {
            get { return _SSName; }
            set { _SSName = value; }
        }
        private string _StaticName;
        public string StaticName
        {
            get { return _StaticName; }
            set { _StaticName = value; }
        }
    }
}
