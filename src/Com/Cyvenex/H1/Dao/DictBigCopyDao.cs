/*
 * Reads Dict_Big_Copy rows into DictBigCopy objects. GetList appends caller-supplied where and
 * order text to a fixed SELECT, looks first in CacheManager under a key made from that text, and
 * on a miss maps each row with GenerateModel, releases the query and caches the list.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictBigCopy Dao (table Dict_Big_Copy)
    /// </summary>
    public class DictBigCopyDao
    {
        /// <summary>
        /// Prefix for every cache key this class writes.
        /// </summary>
        private static readonly string CACHE_KEY = "DictBigCopy";

        /// <summary>
        /// Reads the row the query currently stands on; BigCopyName and Background are read as
        /// strings, the rest as integers.
        /// </summary>
        private static DictBigCopy GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictBigCopy
            {
                BCId = sqliteQuery.GetInteger("BCId"),
                CopyClassId = sqliteQuery.GetInteger("CopyClassId"),
                CopyPropId = sqliteQuery.GetInteger("CopyPropId"),
                BigCopyName = sqliteQuery.GetString("BigCopyName"),
                BattleLimit = sqliteQuery.GetInteger("BattleLimit"),
                OrderId = sqliteQuery.GetInteger("OrderId"),
                Background = sqliteQuery.GetString("Background"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictBigCopy> GetList(string where, string order)
        {
            // For where "CopyClassId=2" and order "OrderId" the key becomes
            // "DictBigCopy_CopyClassId=2_OrderId".
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictBigCopy>)CacheManager.Get(memkey);
            }

            // Empty where or order text adds no clause, so passing both empty reads the whole
            // table.
            string sql = "SELECT BCId,CopyClassId,CopyPropId,BigCopyName,BattleLimit,OrderId,Background FROM Dict_Big_Copy";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictBigCopy> list = new List<DictBigCopy>();
            // Rows are added in the order the query returns them, which follows the ORDER BY text
            // when one is given.
            while(sqliteQuery.Step())
            {
                list.Add(GenerateModel(sqliteQuery));
            }
            sqliteQuery.Release();

            // A filter that matches no rows still stores its empty list under the key.
            CacheManager.Set(memkey, list);
            return list;
        }
    }
}
