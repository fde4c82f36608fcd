/*
 * Reads shop item rows from DictShopItemDao by item id via GetModel, by shop and goods id
 * together, or as all rows. The two GetShopItemById overloads are told apart only by their number
 * of parameters.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Blo
{
    public class DictShopItemBlo
    {
        #region method

        /// <summary>
        /// 获取物品信息
        /// </summary>
        /// <param name="itemId">物品Id</param>
        public static DictShopItem GetShopItemById(int itemId)
        {
            return DictShopItemDao.GetModel(itemId);
        }

        /// <summary>
        /// 通过店铺Id和物品Id获取商品信息
        /// </summary>
        /// <returns>The shop item by identifier.</returns>
        /// <param name="goodsId">Goods identifier.</param>
        /// <param name="shopId">Shop identifier.</param>
        public static DictShopItem GetShopItemById(int goodsId, int shopId)
        {
            // The overload takes goodsId first, but shopId comes first in the filter: goods 7 in
            // shop 2 gives "Sid = 2 and GoodsId = 7".
            string _strSql = "Sid = " + shopId + " and GoodsId = " + goodsId;

            List<DictShopItem> _dictShopItemList= (List<DictShopItem>)DictShopItemDao.GetList(_strSql, string.Empty);

            // No match returns null. When rows are duplicated, only the first is kept.
            if (_dictShopItemList.Count > 0)
            {
                return _dictShopItemList[0]; 
            }

            return null;

        }

        /// <summary>
        /// 获取所有的商品信息
        /// </summary>
        /// <returns>The all shop items.</returns>
        public static List<DictShopItem> GetAllShopItems()
        {
            return (List<DictShopItem>)DictShopItemDao.GetList(string.Empty, string.Empty);
        }

        #endregion method
    }
}
