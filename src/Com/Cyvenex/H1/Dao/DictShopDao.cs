/*
 * Reads Dict_Shop rows into DictShop objects and caches each result with CacheManager. GetModel
 * returns the row for one Sid and GetList returns the rows matched by optional WHERE and ORDER BY
 * text. Each method checks its cache key first. On a miss it runs the select, builds models with
 * GenerateModel, releases the query and stores the result before returning it.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictShop Dao (table Dict_Shop)
    /// </summary>
    public class DictShopDao
    {
        /// <summary>
        /// Cache key prefix for this table; Sid 2 is cached under "DictShop_2".
        /// </summary>
        private static readonly string CACHE_KEY = "DictShop";

        /// <summary>
        /// OpenRate and InitInfluenceRate are read as doubles; every other column is read as an
        /// integer from the current row.
        /// </summary>
        private static DictShop GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictShop
            {
                Sid = sqliteQuery.GetInteger("Sid"),
                ShopClassId = sqliteQuery.GetInteger("ShopClassId"),
                ReCostType = sqliteQuery.GetInteger("ReCostType"),
                ItemNum = sqliteQuery.GetInteger("ItemNum"),
                AliveType = sqliteQuery.GetInteger("AliveType"),
                AliveNum = sqliteQuery.GetInteger("AliveNum"),
                SellerId = sqliteQuery.GetInteger("SellerId"),
                OpenRate = sqliteQuery.GetDouble("OpenRate"),
                InitInfluenceRate = sqliteQuery.GetDouble("InitInfluenceRate"),
            };
        }

        /// <summary>
        /// 获取实体 (by Sid; a missing row is cached as null)
        /// </summary>
        public static DictShop GetModel(int id)
        {
            string memKey = CACHE_KEY + "_" + id;
            // The key is tested for existence, so a stored null for a missing Sid is returned
            // without querying again.
            if(CacheManager.IsExist(memKey))
            {
                return (DictShop)CacheManager.Get(memKey);
            }

            DictShop model = null;
            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query("SELECT Sid,ShopClassId,ReCostType,ItemNum,AliveType,AliveNum,SellerId,OpenRate,InitInfluenceRate FROM Dict_Shop WHERE Sid=?1");
            sqliteQuery.Bind(id);
            // Only the first row is mapped; if none matches, null is cached and returned.
            if(sqliteQuery.Step())
            {
                model = GenerateModel(sqliteQuery);
            }
            // Release follows mapping because the values are read from the open query.
            sqliteQuery.Release();

            CacheManager.Set(memKey, model);
            return model;
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictShop> GetList(string where, string order)
        {
            string memkey = CACHE_KEY;
            // Key example: where "ShopClassId=1" with order "Sid" gives
            // "DictShop_ShopClassId=1_Sid".
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictShop>)CacheManager.Get(memkey);
            }

            string sql = "SELECT Sid,ShopClassId,ReCostType,ItemNum,AliveType,AliveNum,SellerId,OpenRate,InitInfluenceRate FROM Dict_Shop";
            // The clauses are added only when their text is non-empty, so with both empty the
            // whole table is loaded.
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictShop> list = new List<DictShop>();
            while(sqliteQuery.Step())
            {
                list.Add(GenerateModel(sqliteQuery));
            }
            sqliteQuery.Release();

            // Caching happens even for an empty list, which stops repeat queries with the same
            // arguments.
            CacheManager.Set(memkey, list);
            return list;
        }
    }
}
