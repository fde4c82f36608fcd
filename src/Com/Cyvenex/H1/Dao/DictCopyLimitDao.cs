/*
 * Loads Dict_Copy_Limit rows as DictCopyLimit objects. GetList appends caller-supplied WHERE and
 * ORDER BY text to a fixed SELECT and maps each row through GenerateModel. It keeps the list in
 * CacheManager under a key built from those arguments, so a later call finding that key returns
 * the cached list without a query.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictCopyLimit Dao (table Dict_Copy_Limit)
    /// </summary>
    public class DictCopyLimitDao
    {
        private static readonly string CACHE_KEY = "DictCopyLimit";

        /// <summary>
        /// Reads the current row, so it must run between a Step that returned true and Release;
        /// ValNum is read as a double and the other columns as integers.
        /// </summary>
        private static DictCopyLimit GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictCopyLimit
            {
                CLId = sqliteQuery.GetInteger("CLId"),
                CId = sqliteQuery.GetInteger("CId"),
                ClassId = sqliteQuery.GetInteger("ClassId"),
                ObjId = sqliteQuery.GetInteger("ObjId"),
                PropId = sqliteQuery.GetInteger("PropId"),
                ValNum = sqliteQuery.GetDouble("ValNum"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictCopyLimit> GetList(string where, string order)
        {
            // Example with only a filter: where "CId=2" and order null give the key
            // DictCopyLimit_CId=2.
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictCopyLimit>)CacheManager.Get(memkey);
            }

            // That example builds "... FROM Dict_Copy_Limit WHERE CId=2" with no ORDER BY clause,
            // because the empty order is skipped.
            string sql = "SELECT CLId,CId,ClassId,ObjId,PropId,ValNum FROM Dict_Copy_Limit";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictCopyLimit> list = new List<DictCopyLimit>();
            // No matching rows gives an empty list, and it is cached like a filled one.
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
