/*
 * Loads Dict_Frist_Name rows as DictFristName objects. GetList appends caller-supplied WHERE and
 * ORDER BY text to a fixed SELECT and maps each row through GenerateModel. It stores the list in
 * CacheManager under a key made from those arguments, so later calls with the same key avoid a
 * query.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictFristName Dao (table Dict_Frist_Name)
    /// </summary>
    public class DictFristNameDao
    {
        private static readonly string CACHE_KEY = "DictFristName";

        /// <summary>
        /// Reads Id, FristName and Sex from the current row and must run after a Step that returned
        /// true and before Release; Sex is read as an integer.
        /// </summary>
        private static DictFristName GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictFristName
            {
                Id = sqliteQuery.GetInteger("Id"),
                FristName = sqliteQuery.GetString("FristName"),
                Sex = sqliteQuery.GetInteger("Sex"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictFristName> GetList(string where, string order)
        {
            // Example: where "Sex=1" and order null give the key DictFristName_Sex=1.
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictFristName>)CacheManager.Get(memkey);
            }

            // That example runs "... FROM Dict_Frist_Name WHERE Sex=1" with no ORDER BY, since the
            // empty order adds nothing.
            string sql = "SELECT Id,FristName,Sex FROM Dict_Frist_Name";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictFristName> list = new List<DictFristName>();
            // With no match, the empty list is cached as well.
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
