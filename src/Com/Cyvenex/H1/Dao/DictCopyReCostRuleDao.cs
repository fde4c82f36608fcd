/*
 * Loads Dict_Copy_Re_Cost_Rule rows as DictCopyReCostRule objects. GetList builds its SQL from
 * caller-supplied WHERE and ORDER BY text, maps each row with GenerateModel and caches the list in
 * CacheManager under a key derived from those arguments. A repeated call whose key is present
 * returns the cached list without a query.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictCopyReCostRule Dao (table Dict_Copy_Re_Cost_Rule)
    /// </summary>
    public class DictCopyReCostRuleDao
    {
        private static readonly string CACHE_KEY = "DictCopyReCostRule";

        /// <summary>
        /// Copies the four integer columns of the current row and is only valid after a Step that
        /// returned true and before Release.
        /// </summary>
        private static DictCopyReCostRule GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictCopyReCostRule
            {
                CRRId = sqliteQuery.GetInteger("CRRId"),
                ReCount = sqliteQuery.GetInteger("ReCount"),
                ReCostType = sqliteQuery.GetInteger("ReCostType"),
                ReCostNum = sqliteQuery.GetInteger("ReCostNum"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictCopyReCostRule> GetList(string where, string order)
        {
            // Example with only an order: where null and order "ReCount" give the key
            // DictCopyReCostRule_ReCount.
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictCopyReCostRule>)CacheManager.Get(memkey);
            }

            // That example runs "... FROM Dict_Copy_Re_Cost_Rule ORDER BY ReCount", so every row
            // of the table is read, sorted by ReCount.
            string sql = "SELECT CRRId,ReCount,ReCostType,ReCostNum FROM Dict_Copy_Re_Cost_Rule";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictCopyReCostRule> list = new List<DictCopyReCostRule>();
            // An empty table yields an empty list, which is cached too.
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
