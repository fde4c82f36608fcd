/*
 * Reads Dict_Search_Cost rows into DictSearchCost objects through GetList alone and caches each
 * list in CacheManager. The cache key and the SQL text are both built from the same optional where
 * and order strings. On a miss the query runs, every row is mapped by GenerateModel, the query is
 * released and the list is stored.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictSearchCost Dao (table Dict_Search_Cost)
    /// </summary>
    public class DictSearchCostDao
    {
        private static readonly string CACHE_KEY = "DictSearchCost";

        private static DictSearchCost GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictSearchCost
            {
                SCId = sqliteQuery.GetInteger("SCId"),
                STimes = sqliteQuery.GetInteger("STimes"),
                CostClassId = sqliteQuery.GetInteger("CostClassId"),
                CostPropId = sqliteQuery.GetInteger("CostPropId"),
                CostNum = sqliteQuery.GetInteger("CostNum"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictSearchCost> GetList(string where, string order)
        {
            string memkey = CACHE_KEY;
            // Key example: where "STimes=2" with empty order gives "DictSearchCost_STimes=2".
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictSearchCost>)CacheManager.Get(memkey);
            }

            // Empty or null where and order leave the select unfiltered and unsorted, returning
            // every row in whatever order SQLite yields.
            string sql = "SELECT SCId,STimes,CostClassId,CostPropId,CostNum FROM Dict_Search_Cost";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictSearchCost> list = new List<DictSearchCost>();
            // Each Step moves to the next row until none remain, so the list holds one model per
            // row.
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
