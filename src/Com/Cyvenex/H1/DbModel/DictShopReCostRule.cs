/*
 * Holds one cost-rule record as a mutable object of int properties over private fields. Nothing is
 * validated or derived, so any relation between the counts and the costs exists only in the code
 * that reads them.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class DictShopReCostRule
    {
        public DictShopReCostRule() { }

        private int _Id;
        /// <summary>
        /// BeginCount and EndCount form a range only by convention. The setters accept an EndCount
        /// below BeginCount, and whether the ends are inclusive is decided by the reading code.
        /// </summary>
        private int _BeginCount;
        private int _EndCount;
        private int _Cost;

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public int BeginCount
        {
            get { return _BeginCount; }
            set { _BeginCount = value; }
        }
        public int EndCount
        {
            get { return _EndCount; }
            set { _EndCount = value; }
        }
        public int Cost
        {
            get { return _Cost; }
            set { _Cost = value; }
        }
        private int _SRRId;
        public int SRRId
        {
            get { return _SRRId; }
            set { _SRRId = value; }
        }
        private int _SId;
        public int SId
        {
            get { return _SId; }
            set { _SId = value; }
        }
        private int _ReCount;
        public int ReCount
        {
            get { return _ReCount; }
            set { _ReCount = value; }
        }
        /// <summary>
        /// The property is spelled ReCoustNum, and any code or mapping that binds to it by name
        /// must use that exact spelling.
        /// </summary>
        private int _ReCoustNum;
        public int ReCoustNum
        {
            get { return _ReCoustNum; }
            set { _ReCoustNum = value; }
        }
    }
}
