/*
 * Loads Dict_Seller_Talk rows into DictSellerTalk objects, either one row by STId through GetModel
 * or a filtered and ordered set through GetList. Both methods look in CacheManager first. On a
 * miss they query SQLite, map rows with GenerateModel, release the query and cache the result, so
 * each key hits the database at most once while the cache entry exists.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictSellerTalk Dao (table Dict_Seller_Talk)
    /// </summary>
    public class DictSellerTalkDao
    {
        /// <summary>
        /// Prefix shared by all cache keys of this class, for example "DictSellerTalk_12".
        /// </summary>
        private static readonly string CACHE_KEY = "DictSellerTalk";

        /// <summary>
        /// Reads Content as text and the three id and type columns as integers from the current
        /// row.
        /// </summary>
        private static DictSellerTalk GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictSellerTalk
            {
                STId = sqliteQuery.GetInteger("STId"),
                SSId = sqliteQuery.GetInteger("SSId"),
                TalkType = sqliteQuery.GetInteger("TalkType"),
                Content = sqliteQuery.GetString("Content"),
            };
        }

        /// <summary>
        /// 获取实体 (by STId; a missing row is cached as null)
        /// </summary>
        public static DictSellerTalk GetModel(int id)
        {
            string memKey = CACHE_KEY + "_" + id;
            // A cached null for an id without a row also counts as a hit.
            if(CacheManager.IsExist(memKey))
            {
                return (DictSellerTalk)CacheManager.Get(memKey);
            }

            DictSellerTalk model = null;
            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query("SELECT STId,SSId,TalkType,Content FROM Dict_Seller_Talk WHERE STId=?1");
            sqliteQuery.Bind(id);
            // With no row for the id, model stays null and that null is what gets cached.
            if(sqliteQuery.Step())
            {
                model = GenerateModel(sqliteQuery);
            }
            sqliteQuery.Release();

            CacheManager.Set(memKey, model);
            return model;
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictSellerTalk> GetList(string where, string order)
        {
            string memkey = CACHE_KEY;
            // Where and order are each joined with an underscore only when non-empty, so where
            // "SSId=4" with order "STId" gives "DictSellerTalk_SSId=4_STId".
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictSellerTalk>)CacheManager.Get(memkey);
            }

            string sql = "SELECT STId,SSId,TalkType,Content FROM Dict_Seller_Talk";
            // The same where and order strings shape the statement, so the key and the SQL change
            // together.
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictSellerTalk> list = new List<DictSellerTalk>();
            while(sqliteQuery.Step())
            {
                list.Add(GenerateModel(sqliteQuery));
            }
            sqliteQuery.Release();

            // The finished list is stored before it is returned, including when it is empty.
            CacheManager.Set(memkey, list);
            return list;
        }
    }
}
