/*
 * Loads Dict_Shop_Item rows into DictShopItem objects, one row by SIId through GetModel or many
 * rows through GetList. Each method first checks CacheManager with a key derived from CACHE_KEY
 * and its arguments. On a miss it runs the select, maps rows with GenerateModel, releases the
 * query and caches the result, null or empty included.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictShopItem Dao (table Dict_Shop_Item)
    /// </summary>
    public class DictShopItemDao
    {
        /// <summary>
        /// Cache key prefix for this table; SIId 40 is cached under "DictShopItem_40".
        /// </summary>
        private static readonly string CACHE_KEY = "DictShopItem";

        /// <summary>
        /// Every column, Weight and Price included, is read as an integer from the row the query is
        /// on.
        /// </summary>
        private static DictShopItem GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictShopItem
            {
                SIId = sqliteQuery.GetInteger("SIId"),
                Sid = sqliteQuery.GetInteger("Sid"),
                GoodsTypeId = sqliteQuery.GetInteger("GoodsTypeId"),
                GoodsId = sqliteQuery.GetInteger("GoodsId"),
                Weight = sqliteQuery.GetInteger("Weight"),
                Price = sqliteQuery.GetInteger("Price"),
                PLevLimit = sqliteQuery.GetInteger("PLevLimit"),
                CostType = sqliteQuery.GetInteger("CostType"),
            };
        }

        /// <summary>
        /// 获取实体 (by SIId; a missing row is cached as null)
        /// </summary>
        public static DictShopItem GetModel(int id)
        {
            string memKey = CACHE_KEY + "_" + id;
            // An existing key, even one holding null, ends the lookup without touching the
            // database.
            if(CacheManager.IsExist(memKey))
            {
                return (DictShopItem)CacheManager.Get(memKey);
            }

            DictShopItem model = null;
            // The single ?1 parameter is filled by the following Bind call before Step runs.
            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query("SELECT SIId,Sid,GoodsTypeId,GoodsId,Weight,Price,PLevLimit,CostType FROM Dict_Shop_Item WHERE SIId=?1");
            sqliteQuery.Bind(id);
            if(sqliteQuery.Step())
            {
                model = GenerateModel(sqliteQuery);
            }
            sqliteQuery.Release();

            CacheManager.Set(memKey, model);
            return model;
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictShopItem> GetList(string where, string order)
        {
            string memkey = CACHE_KEY;
            // Key example: where "Sid=3" with order "Weight" gives "DictShopItem_Sid=3_Weight".
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictShopItem>)CacheManager.Get(memkey);
            }

            string sql = "SELECT SIId,Sid,GoodsTypeId,GoodsId,Weight,Price,PLevLimit,CostType FROM Dict_Shop_Item";
            // The where text goes directly after WHERE, so it must be a valid SQLite condition on
            // these columns.
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictShopItem> list = new List<DictShopItem>();
            // One model is added per row; with no rows the empty list is what gets cached.
            while(sqliteQuery.Step())
            {
                list.Add(GenerateModel(sqliteQuery));
            }
            sqliteQuery.Release();

            CacheManager.Set(memkey, list);
            return list;
        }
    }
}
