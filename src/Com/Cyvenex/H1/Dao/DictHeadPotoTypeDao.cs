/*
 * Loads Dict_Head_Poto_Type rows into DictHeadPotoType objects and caches each filtered list in
 * CacheManager. GetList derives a cache key from the optional filter and sort text and returns the
 * stored list on a hit. On a miss it builds the SELECT from the same two strings, maps each row
 * through GenerateModel, releases the query and caches the list.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictHeadPotoType Dao (table Dict_Head_Poto_Type)
    /// </summary>
    public class DictHeadPotoTypeDao
    {
        private static readonly string CACHE_KEY = "DictHeadPotoType";

        private static DictHeadPotoType GenerateModel(SQLiteQuery sqliteQuery)
        {
            // IsPlayerHeadPoto is true for any nonzero stored integer, so 1 and 2 both map to true
            // and only 0 maps to false.
            return new DictHeadPotoType
            {
                HPTId = sqliteQuery.GetInteger("HPTId"),
                Name = sqliteQuery.GetString("Name"),
                PotoDesc = sqliteQuery.GetString("PotoDesc"),
                IsPlayerHeadPoto = sqliteQuery.GetInteger("IsPlayerHeadPoto") != 0,
                LimitHQId = sqliteQuery.GetInteger("LimitHQId"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictHeadPotoType> GetList(string where, string order)
        {
            string memkey = CACHE_KEY;
            // The text goes into the key exactly as given, so "HPTId=1" and "HPTId = 1" are cached
            // separately even though they select the same rows.
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictHeadPotoType>)CacheManager.Get(memkey);
            }

            // where and order are appended after " WHERE " and " ORDER BY ", so callers pass only
            // the clause bodies, such as "IsPlayerHeadPoto=1".
            string sql = "SELECT HPTId,Name,PotoDesc,IsPlayerHeadPoto,LimitHQId FROM Dict_Head_Poto_Type";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictHeadPotoType> list = new List<DictHeadPotoType>();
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
