/*
 * Loads Dict_Copy_Drop rows as DictCopyDrop objects. GetList adds caller-supplied WHERE and ORDER
 * BY text to a fixed SELECT and maps each row with GenerateModel. It then stores the list in
 * CacheManager under a key made from the same arguments, so a later call with that key already
 * present skips SQLite.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictCopyDrop Dao (table Dict_Copy_Drop)
    /// </summary>
    public class DictCopyDropDao
    {
        private static readonly string CACHE_KEY = "DictCopyDrop";

        /// <summary>
        /// Reads the current row, so it is only valid between a Step that returned true and
        /// Release; IsShow is stored as an integer, and any non-zero value such as 1 or 2 maps to
        /// true, while 0 maps to false.
        /// </summary>
        private static DictCopyDrop GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictCopyDrop
            {
                CDId = sqliteQuery.GetInteger("CDId"),
                Cid = sqliteQuery.GetInteger("Cid"),
                CEId = sqliteQuery.GetInteger("CEId"),
                GoodsId = sqliteQuery.GetInteger("GoodsId"),
                Rate = sqliteQuery.GetDouble("Rate"),
                IsShow = sqliteQuery.GetInteger("IsShow") != 0,
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictCopyDrop> GetList(string where, string order)
        {
            // Example: where "Cid=3" and order "CDId" give the key DictCopyDrop_Cid=3_CDId; an
            // empty argument adds nothing to the key.
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictCopyDrop>)CacheManager.Get(memkey);
            }

            // With the same arguments the query becomes "... WHERE Cid=3 ORDER BY CDId".
            string sql = "SELECT CDId,Cid,CEId,GoodsId,Rate,IsShow FROM Dict_Copy_Drop";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictCopyDrop> list = new List<DictCopyDrop>();
            // No matching rows yields an empty list, which is cached as well.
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
