/*
 * Reads Dict_Big_Copy_Limit rows into DictBigCopyLimit objects. GetList checks CacheManager under
 * a key built from the where and order text, and only on a miss runs the SELECT with those clauses
 * appended, mapping each row through GenerateModel before caching the list.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictBigCopyLimit Dao (table Dict_Big_Copy_Limit)
    /// </summary>
    public class DictBigCopyLimitDao
    {
        /// <summary>
        /// Prefix for every cache key this class writes.
        /// </summary>
        private static readonly string CACHE_KEY = "DictBigCopyLimit";

        /// <summary>
        /// ValNum is read as a double; every other column is read as an integer.
        /// </summary>
        private static DictBigCopyLimit GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictBigCopyLimit
            {
                BCLId = sqliteQuery.GetInteger("BCLId"),
                BCId = sqliteQuery.GetInteger("BCId"),
                ClassId = sqliteQuery.GetInteger("ClassId"),
                ObjId = sqliteQuery.GetInteger("ObjId"),
                PropId = sqliteQuery.GetInteger("PropId"),
                ValNum = sqliteQuery.GetDouble("ValNum"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictBigCopyLimit> GetList(string where, string order)
        {
            // For where "BCId=5" and no order the key becomes "DictBigCopyLimit_BCId=5".
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictBigCopyLimit>)CacheManager.Get(memkey);
            }

            // The where and order texts are joined in as written, so they must be valid SQL for
            // this table.
            string sql = "SELECT BCLId,BCId,ClassId,ObjId,PropId,ValNum FROM Dict_Big_Copy_Limit";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictBigCopyLimit> list = new List<DictBigCopyLimit>();
            // Each successful Step maps one row; no matching rows gives an empty list.
            while(sqliteQuery.Step())
            {
                list.Add(GenerateModel(sqliteQuery));
            }
            // Released only after the loop has read every row.
            sqliteQuery.Release();

            // The finished list is cached, so later calls with the same texts skip the database.
            CacheManager.Set(memkey, list);
            return list;
        }
    }
}
