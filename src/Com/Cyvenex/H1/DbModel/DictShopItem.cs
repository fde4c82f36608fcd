/*
 * Holds one shop item record as a mutable object. Each value is an int property over its own
 * private field, with no validation and no link between properties, so a read returns exactly what
 * was last stored, or 0 if nothing was. Two sets of identifiers sit side by side: the InternalId
 * group, and SIId, Sid, GoodsTypeId and GoodsId. Nothing here keeps the two sets in step, so code
 * that fills one set must fill the other itself if it needs both.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class DictShopItem
    {
        /// <summary>
        /// The empty constructor leaves every field at 0, so each value a consumer relies on has to
        /// be assigned after construction.
        /// </summary>
        public DictShopItem() { }

        private int _InternalId;
        private int _InternalId_shop;
        private int _InternalId_item;
        private int _InternalId_seller;
        private int _OpenVIPLevel;
        /// <summary>
        /// OpenLevel and CloseLevel are stored independently, and nothing checks that one is below
        /// the other. Any ordering rule between them must be kept by the code that fills or reads
        /// them.
        /// </summary>
        private int _OpenLevel;
        private int _CloseLevel;
        /// <summary>
        /// ReCostRuleId is only a number; no lookup or reference check happens when it is set.
        /// </summary>
        private int _ReCostRuleId;

        public int InternalId
        {
            get { return _InternalId; }
            set { _InternalId = value; }
        }
        public int InternalId_shop
        {
            get { return _InternalId_shop; }
            set { _InternalId_shop = value; }
        }
        public int InternalId_item
        {
            get { return _InternalId_item; }
            set { _InternalId_item = value; }
        }
        public int InternalId_seller
        {
            get { return _InternalId_seller; }
            set { _InternalId_seller = value; }
        }
        public int OpenVIPLevel
        {
            get { return _OpenVIPLevel; }
            set { _OpenVIPLevel = value; }
        }
        public int OpenLevel
        {
            get { return _OpenLevel; }
            set { _OpenLevel = value; }
        }
        public int CloseLevel
        {
            get { return _CloseLevel; }
            set { _CloseLevel = value; }
        }
        public int ReCostRuleId
        {
            get { return _ReCostRuleId; }
            set { _ReCostRuleId = value; }
        }
        private int _SIId;
        public int SIId
        {
            get { return _SIId; }
            set { _SIId = value; }
        }
        private int _Sid;
        public int Sid
        {
            get { return _Sid; }
            set { _Sid = value; }
        }
        private int _GoodsTypeId;
        public int GoodsTypeId
        {
            get { return _GoodsTypeId; }
            set { _GoodsTypeId = value; }
        }
        private int _GoodsId;
        public int GoodsId
        {
            get { return _GoodsId; }
            set { _GoodsId = value; }
        }
        private int _Weight;
        public int Weight
        {
            get { return _Weight; }
            set { _Weight = value; }
        }
        /// <summary>
        /// Price is a plain int with no lower bound, so negative values are stored as given.
        /// Amounts beyond the int range cannot be held.
        /// </summary>
        private int _Price;
        public int Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        private int _PLevLimit;
        public int PLevLimit
        {
            get { return _PLevLimit; }
            set { _PLevLimit = value; }
        }
        private int _CostType;
        public int CostType
        {
            get { return _CostType; }
            set { _CostType = value; }
        }
    }
}
