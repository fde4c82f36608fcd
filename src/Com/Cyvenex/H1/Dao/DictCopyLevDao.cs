/*
 * Loads Dict_Copy_Lev rows as DictCopyLev objects. GetList appends caller-supplied WHERE and ORDER
 * BY text to a fixed SELECT and turns each row into an object through GenerateModel. It then
 * stores the list in CacheManager, keyed by those arguments, so a later call with an existing key
 * returns the stored list instead of querying.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictCopyLev Dao (table Dict_Copy_Lev)
    /// </summary>
    public class DictCopyLevDao
    {
        private static readonly string CACHE_KEY = "DictCopyLev";

        /// <summary>
        /// Reads the current row's columns and must run between a Step that returned true and
        /// Release; Background is read as text, the others as integers.
        /// </summary>
        private static DictCopyLev GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictCopyLev
            {
                CLId = sqliteQuery.GetInteger("CLId"),
                CId = sqliteQuery.GetInteger("CId"),
                BattleTime = sqliteQuery.GetInteger("BattleTime"),
                OrderId = sqliteQuery.GetInteger("OrderId"),
                Background = sqliteQuery.GetString("Background"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictCopyLev> GetList(string where, string order)
        {
            // Example: where "CId=1" and order "OrderId" give the key DictCopyLev_CId=1_OrderId.
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictCopyLev>)CacheManager.Get(memkey);
            }

            // With those arguments the statement ends "... WHERE CId=1 ORDER BY OrderId"; a null
            // or empty argument omits its clause.
            string sql = "SELECT CLId,CId,BattleTime,OrderId,Background FROM Dict_Copy_Lev";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictCopyLev> list = new List<DictCopyLev>();
            // No match yields an empty list, which is still cached.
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
