/*
 * Holds one seller record as a mutable object with int identifiers and string text over private
 * fields. Nothing is validated, and unset strings read as null.
 */
namespace Com.Cyvenex.H1.DbModel
{
    public class DictShopSeller
    {
        public DictShopSeller() { }

        private int _InternalId_seller;
        /// <summary>
        /// DialogContent and SellerName start as null rather than empty, so readers should handle
        /// null before using the text.
        /// </summary>
        private string _DialogContent;

        public int InternalId_seller
        {
            get { return _InternalId_seller; }
            set { _InternalId_seller = value; }
        }
        public string DialogContent
        {
            get { return _DialogContent; }
            set { _DialogContent = value; }
        }
        private int _SSId;
        public int SSId
        {
            get { return _SSId; }
            set { _SSId = value; }
        }
        private string _SellerName;
        public string SellerName
        {
            get { return _SellerName; }
            set { _SellerName = value; }
        }
    }
}
