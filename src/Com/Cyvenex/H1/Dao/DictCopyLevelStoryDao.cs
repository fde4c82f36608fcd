/*
 * Loads Dict_Copy_Level_Story rows as DictCopyLevelStory objects. GetList builds a SELECT from
 * caller-supplied WHERE and ORDER BY text and maps each row with GenerateModel. It caches the list
 * in CacheManager under a key made from those same arguments, so repeat calls whose key is present
 * skip SQLite entirely.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictCopyLevelStory Dao (table Dict_Copy_Level_Story)
    /// </summary>
    public class DictCopyLevelStoryDao
    {
        private static readonly string CACHE_KEY = "DictCopyLevelStory";

        /// <summary>
        /// Copies the current row and is valid only after a Step that returned true and before
        /// Release; Content is read as text, the other columns as integers.
        /// </summary>
        private static DictCopyLevelStory GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictCopyLevelStory
            {
                CLSId = sqliteQuery.GetInteger("CLSId"),
                CLId = sqliteQuery.GetInteger("CLId"),
                HeroId = sqliteQuery.GetInteger("HeroId"),
                Content = sqliteQuery.GetString("Content"),
                OrderNum = sqliteQuery.GetInteger("OrderNum"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictCopyLevelStory> GetList(string where, string order)
        {
            // Example: where "CLId=5" and order "OrderNum" give the key
            // DictCopyLevelStory_CLId=5_OrderNum.
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictCopyLevelStory>)CacheManager.Get(memkey);
            }

            // The example becomes "... WHERE CLId=5 ORDER BY OrderNum"; entries keep the order
            // SQLite returns, so without an order argument the sequence is left to SQLite.
            string sql = "SELECT CLSId,CLId,HeroId,Content,OrderNum FROM Dict_Copy_Level_Story";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictCopyLevelStory> list = new List<DictCopyLevelStory>();
            // An empty result still produces an empty list, which is cached.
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
