/*
 * Holds one item-count record as a plain mutable object of int properties, each over its own
 * private field. Unset properties read as 0, and setting one never changes another.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class DictShopItemNum
    {
        public DictShopItemNum() { }

        private int _InternalId_itemnum;
        private int _ItemNum;
        /// <summary>
        /// Weight and NumWeight are separate fields. Writing one leaves the other untouched, so
        /// code that uses both must set both.
        /// </summary>
        private int _Weight;
        private int _Rarity;

        public int InternalId_itemnum
        {
            get { return _InternalId_itemnum; }
            set { _InternalId_itemnum = value; }
        }
        public int ItemNum
        {
            get { return _ItemNum; }
            set { _ItemNum = value; }
        }
        public int Weight
        {
            get { return _Weight; }
            set { _Weight = value; }
        }
        public int Rarity
        {
            get { return _Rarity; }
            set { _Rarity = value; }
        }
        private int _SINId;
        public int SINId
        {
            get { return _SINId; }
            set { _SINId = value; }
        }
        private int _SIId;
        public int SIId
        {
            get { return _SIId; }
            set { _SIId = value; }
        }
        private int _NumWeight;
        public int NumWeight
        {
            get { return _NumWeight; }
            set { _NumWeight = value; }
        }
    }
}
