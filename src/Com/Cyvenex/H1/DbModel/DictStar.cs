/*
 * Holds one star record as a mutable object of int properties over private fields. Nothing is
 * computed or checked, so any relation between level, experience, cost and returned amount lives
 * only in the code that reads these values. Unset properties read as 0.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class DictStar
    {
        public DictStar() { }

        private int _InternalId;
        /// <summary>
        /// RarityDelta and Delta accept negative values as well as positive ones, and no range is
        /// enforced.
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
        /// <summary>
        /// StarId and InternalId are separate identifiers, and neither is filled from the other.
        /// </summary>
        private int _StarId;
        public int StarId
        {
            get { return _StarId; }
            set { _StarId = value; }
        }
        private int _StarLevel;
        public int StarLevel
        {
            get { return _StarLevel; }
            set { _StarLevel = value; }
        }
        private int _StarExp;
        public int StarExp
        {
            get { return _StarExp; }
            set { _StarExp = value; }
        }
        /// <summary>
        /// CostGold is an int with no lower bound. A reader that subtracts it from a balance should
        /// not assume it is non-negative.
        /// </summary>
        private int _CostGold;
        public int CostGold
        {
            get { return _CostGold; }
            set { _CostGold = value; }
        }
        /// <summary>
        /// ReturnSPNum is stored independently of CostGold. No ratio between them is kept here.
        /// </summary>
        private int _ReturnSPNum;
        public int ReturnSPNum
        {
            get { return _ReturnSPNum; }
            set { _ReturnSPNum = value; }
        }
    }
}
