/*
 * Reads Dict_Shop_Re_Cost_Rule rows into DictShopReCostRule objects through GetList and caches
 * each list in CacheManager. The optional where and order strings shape both the cache key and the
 * select. On a miss the query runs, GenerateModel maps each row, the query is released and the
 * list is stored.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictShopReCostRule Dao (table Dict_Shop_Re_Cost_Rule)
    /// </summary>
    public class DictShopReCostRuleDao
    {
        private static readonly string CACHE_KEY = "DictShopReCostRule";

        /// <summary>
        /// Maps the four integer columns, including ReCoustNum, from the current row.
        /// </summary>
        private static DictShopReCostRule GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictShopReCostRule
            {
                SRRId = sqliteQuery.GetInteger("SRRId"),
                SId = sqliteQuery.GetInteger("SId"),
                ReCount = sqliteQuery.GetInteger("ReCount"),
                ReCoustNum = sqliteQuery.GetInteger("ReCoustNum"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictShopReCostRule> GetList(string where, string order)
        {
            string memkey = CACHE_KEY;
            // Key example: where "SId=5" with order "ReCount" gives
            // "DictShopReCostRule_SId=5_ReCount".
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictShopReCostRule>)CacheManager.Get(memkey);
            }

            string sql = "SELECT SRRId,SId,ReCount,ReCoustNum FROM Dict_Shop_Re_Cost_Rule";
            // With both strings empty the select returns every rule in whatever order SQLite
            // yields.
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictShopReCostRule> list = new List<DictShopReCostRule>();
            while(sqliteQuery.Step())
            {
                list.Add(GenerateModel(sqliteQuery));
            }
            sqliteQuery.Release();

            // The list is cached even when empty, so repeat calls with the same arguments skip the
            // database.
            CacheManager.Set(memkey, list);
            return list;
        }
    }
}
