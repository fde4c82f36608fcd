/*
 * Loads Dict_Union_Role_Manager rows as DictUnionRoleManager objects, filtered and sorted by SQL
 * fragments the caller passes as text, and caches each list in CacheManager under a key built from
 * those fragments. The cache check runs before the SQL is built, so a where/order pair queries
 * SQLite only until its list is in the cache.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictUnionRoleManager Dao (table Dict_Union_Role_Manager)
    /// </summary>
    public class DictUnionRoleManagerDao
    {
        private static readonly string CACHE_KEY = "DictUnionRoleManager";

        private static DictUnionRoleManager GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictUnionRoleManager
            {
                URMId = sqliteQuery.GetInteger("URMId"),
                URId = sqliteQuery.GetInteger("URId"),
                UMId = sqliteQuery.GetInteger("UMId"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictUnionRoleManager> GetList(string where, string order)
        {
            // Null and empty fragments add nothing to the key, so GetList(null, "") and
            // GetList("", null) both use the plain DictUnionRoleManager key.
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictUnionRoleManager>)CacheManager.Get(memkey);
            }

            string sql = "SELECT URMId,URId,UMId FROM Dict_Union_Role_Manager";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictUnionRoleManager> list = new List<DictUnionRoleManager>();
            // Each Step moves to the next row, and each row becomes a new model; a query with no
            // rows still yields an empty list, and that list is cached too.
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
