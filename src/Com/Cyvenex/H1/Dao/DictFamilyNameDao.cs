/*
 * Loads Dict_Family_Name rows as DictFamilyName objects. GetList builds a SELECT from
 * caller-supplied WHERE and ORDER BY text, maps each row with GenerateModel and caches the list in
 * CacheManager by a key made from those arguments. Repeat calls that find the key skip SQLite.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictFamilyName Dao (table Dict_Family_Name)
    /// </summary>
    public class DictFamilyNameDao
    {
        private static readonly string CACHE_KEY = "DictFamilyName";

        /// <summary>
        /// Copies Id and FamilyName from the current row and is only valid between a Step that
        /// returned true and Release.
        /// </summary>
        private static DictFamilyName GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictFamilyName
            {
                Id = sqliteQuery.GetInteger("Id"),
                FamilyName = sqliteQuery.GetString("FamilyName"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictFamilyName> GetList(string where, string order)
        {
            // Example: if both arguments are empty, the key is DictFamilyName alone and stands for
            // the whole table in SQLite's order.
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictFamilyName>)CacheManager.Get(memkey);
            }

            // In that example no clause is appended, so every row is read.
            string sql = "SELECT Id,FamilyName FROM Dict_Family_Name";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictFamilyName> list = new List<DictFamilyName>();
            // An empty table still yields a cached empty list.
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
