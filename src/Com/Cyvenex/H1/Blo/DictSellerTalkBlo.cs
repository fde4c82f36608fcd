/*
 * Reads seller talk configuration from DictSellerTalkDao: one row by id, the rows of one seller by
 * SSId, or every row.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Blo
{
    public class DictSellerTalkBlo
    {
        #region constructor

        public DictSellerTalkBlo()
        {
        }

        #endregion constructor

        #region method

        /// <summary>
        /// 获取卖家配置信息
        /// </summary>
        /// <param name="sellerTalkId">卖家配置信息</param>
        public static DictSellerTalk GetSellerTalkById(int sellerTalkId)
        {
            // Unlike GetSellerTalksById, this passes the id to GetModel instead of filtering on
            // SSId, so the two methods look up by different ids.
            return DictSellerTalkDao.GetModel(sellerTalkId);
        }

        /// <summary>
        /// 获取卖家的交流信息列表
        /// </summary>
        /// <param name="sellerInfoId">Seller info identifier.</param>
        /// <returns>Seller talk id list.</returns>
        public static List<DictSellerTalk> GetSellerTalksById(int sellerInfoId)
        {
            // Seller 6 gives "SSId = 6", which returns every talk row of that seller.
            string _strSellerTalkById = "SSId = " + sellerInfoId;

            return (List<DictSellerTalk>)DictSellerTalkDao.GetList(_strSellerTalkById, string.Empty);
        }

        /// <summary>
        /// 获取所有的卖家的交流信息
        /// </summary>
        /// <returns>The all seller talks.</returns>
        public static List<DictSellerTalk> GetAllSellerTalks()
        {
            return (List<DictSellerTalk>)DictSellerTalkDao.GetList(string.Empty,string.Empty);
        }
        #endregion method
    }
}
