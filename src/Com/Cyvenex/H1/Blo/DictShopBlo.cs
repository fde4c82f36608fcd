/*
 * Looks up shop rows from DictShopDao by id, by shop class, or all at once.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Blo
{
    public class DictShopBlo
    {
        #region constructor

        public DictShopBlo()
        {
        }

        #endregion constructor

        #region method

        /// <summary>
        /// 获取指定商店店铺的具体信息
        /// </summary>
        /// <param name="shopId">店铺Id</param>
        public static DictShop GetShopById(int shopId)
        {
            // Delegates straight to GetModel with no checks.
            return DictShopDao.GetModel(shopId);
        }

        /// <summary>
        /// 获取指定类型的店铺具体信息
        /// </summary>
        /// <param name="shopClassId">Shop class identifier.</param>
        /// <returns>The shop by class identifier.</returns>
        public static DictShop GetShopByClassId(int shopClassId)
        {
            // Class 2 gives "ShopClassId = 2". When several shops share the class, only the first
            // returned row is used.
            string _strSql = "ShopClassId = " + shopClassId;
            List<DictShop> dictShops = (List<DictShop>)DictShopDao.GetList(_strSql, string.Empty);
            // The list is not checked for null, so the Dao must return a list even when nothing
            // matches. An empty list leads to a null result.
            if (dictShops.Count > 0)
            {
                return dictShops[0];
            }

            return null;
        }

        /// <summary>
        /// 获取所有的商店信息
        /// </summary>
        /// <returns>The all shops.</returns>
        public static List<DictShop> GetAllShops()
        {
            return (List<DictShop>)DictShopDao.GetList(string.Empty, string.Empty);
        }
        #endregion method
    }
}
