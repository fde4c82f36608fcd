/*
 * Reads Dict_Box_Cost rows into DictBoxCost objects. GetList looks in CacheManager under a key
 * built from the caller's where and order text, and on a miss runs the SELECT with those clauses,
 * maps every row with GenerateModel, releases the query and caches the list.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictBoxCost Dao (table Dict_Box_Cost)
    /// </summary>
    public class DictBoxCostDao
    {
        /// <summary>
        /// Prefix for every cache key this class writes.
        /// </summary>
        private static readonly string CACHE_KEY = "DictBoxCost";

        /// <summary>
        /// ValNum and ValMaxNum are read as doubles and ValType as a string; the ids are read as
        /// integers.
        /// </summary>
        private static DictBoxCost GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictBoxCost
            {
                BCId = sqliteQuery.GetInteger("BCId"),
                BTId = sqliteQuery.GetInteger("BTId"),
                ClassId = sqliteQuery.GetInteger("ClassId"),
                ObjId = sqliteQuery.GetInteger("ObjId"),
                PropId = sqliteQuery.GetInteger("PropId"),
                ValNum = sqliteQuery.GetDouble("ValNum"),
                ValMaxNum = sqliteQuery.GetDouble("ValMaxNum"),
                ValType = sqliteQuery.GetString("ValType"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictBoxCost> GetList(string where, string order)
        {
            // For where "BTId=4" and order "BCId" the key becomes "DictBoxCost_BTId=4_BCId".
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictBoxCost>)CacheManager.Get(memkey);
            }

            // Empty where or order text adds no clause, so both empty selects every row.
            string sql = "SELECT BCId,BTId,ClassId,ObjId,PropId,ValNum,ValMaxNum,ValType FROM Dict_Box_Cost";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictBoxCost> list = new List<DictBoxCost>();
            // Rows are added in the order returned, following the ORDER BY text when given.
            while(sqliteQuery.Step())
            {
                list.Add(GenerateModel(sqliteQuery));
            }
            sqliteQuery.Release();

            // An empty result is cached as well, under the same key.
            CacheManager.Set(memkey, list);
            return list;
        }
    }
}
