/*
 * Reads Dict_Union_Apply rows into DictUnionApply objects through GetList and caches each list in
 * CacheManager. The optional where and order strings decide both the cache key and the select. On
 * a miss every row is mapped by GenerateModel, the query is released and the list is stored.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictUnionApply Dao (table Dict_Union_Apply)
    /// </summary>
    public class DictUnionApplyDao
    {
        private static readonly string CACHE_KEY = "DictUnionApply";

        /// <summary>
        /// Maps the integer UAId and the two text columns from the current row.
        /// </summary>
        private static DictUnionApply GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictUnionApply
            {
                UAId = sqliteQuery.GetInteger("UAId"),
                ApplyName = sqliteQuery.GetString("ApplyName"),
                StaticName = sqliteQuery.GetString("StaticName"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictUnionApply> GetList(string where, string order)
        {
            string memkey = CACHE_KEY;
            // Key example: empty where with order "UAId" gives "DictUnionApply_UAId".
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictUnionApply>)CacheManager.Get(memkey);
            }

            string sql = "SELECT UAId,ApplyName,StaticName FROM Dict_Union_Apply";
            // The clauses are appended only when their text is non-empty, so with both empty the
            // whole table is returned.
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictUnionApply> list = new List<DictUnionApply>();
            while(sqliteQuery.Step())
            {
                list.Add(GenerateModel(sqliteQuery));
            }
            sqliteQuery.Release();

            // An empty list is cached too, which avoids querying again with the same arguments.
            CacheManager.Set(memkey, list);
            return list;
        }
    }
}
