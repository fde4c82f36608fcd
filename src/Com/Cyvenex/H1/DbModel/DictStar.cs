namespace Com.Cyvenex.H1.DbModel
{
    /// <summary>
    /// Star rating row. Every field is an int that defaults to 0, with no range check on Level or
    /// Weight.
    /// </summary>
    public class DictStar
    {
        public DictStar() { }

        private int _InternalId;
        /// <summary>
        /// RarityDelta and Delta are stored as given, and negative values are allowed.
        /// </summary>
        private int _RarityDelta;
        private int _Delta;
        private int _Level;
        private int _Weight;

        public int InternalId
        {
            get { return _InternalId; }
            set { _InternalId = value; }
        }
        public int RarityDelta
        {
            get { return _RarityDelta; }
            set { _RarityDelta = value; }
        }
        public int Delta
        {
            get { return _Delta; }
            set { _Delta = value; }
        }
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        public int Weight
        {
            get { return _Weight; }
            set { _Weight = value; }
        }
    }
}
