/*
 * Loads Dict_VIP_Auth rows as DictVIPAuth objects, with an optional WHERE filter and ORDER BY
 * clause passed as raw SQL text. The list for each distinct pair of fragments is cached in
 * CacheManager, so a later call with the same text returns the stored list instead of querying
 * SQLite.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictVIPAuth Dao (table Dict_VIP_Auth)
    /// </summary>
    public class DictVIPAuthDao
    {
        private static readonly string CACHE_KEY = "DictVIPAuth";

        private static DictVIPAuth GenerateModel(SQLiteQuery sqliteQuery)
        {
            // In this table ValNum is read as an integer and ValType as a string; the model is
            // filled from the current row only.
            return new DictVIPAuth
            {
                VAId = sqliteQuery.GetInteger("VAId"),
                VLId = sqliteQuery.GetInteger("VLId"),
                ClassId = sqliteQuery.GetInteger("ClassId"),
                ObjId = sqliteQuery.GetInteger("ObjId"),
                PropId = sqliteQuery.GetInteger("PropId"),
                ValNum = sqliteQuery.GetInteger("ValNum"),
                ValType = sqliteQuery.GetString("ValType"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictVIPAuth> GetList(string where, string order)
        {
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictVIPAuth>)CacheManager.Get(memkey);
            }

            string sql = "SELECT VAId,VLId,ClassId,ObjId,PropId,ValNum,ValType FROM Dict_VIP_Auth";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictVIPAuth> list = new List<DictVIPAuth>();
            // Rows are added in the order Step returns them, which follows the ORDER BY text when
            // one is given.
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
