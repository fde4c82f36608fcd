/*
 * Loads Dict_Gold_Finger rows as DictGoldFinger objects. GetList builds its SQL from
 * caller-supplied WHERE and ORDER BY text, turns each row into an object with GenerateModel and
 * keeps the list in CacheManager under a key derived from those arguments. A later call whose key
 * is present returns the stored list without a query.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictGoldFinger Dao (table Dict_Gold_Finger)
    /// </summary>
    public class DictGoldFingerDao
    {
        private static readonly string CACHE_KEY = "DictGoldFinger";

        /// <summary>
        /// Reads the current row and is valid only after a Step that returned true and before
        /// Release; Odds is read as a double, the other columns as integers.
        /// </summary>
        private static DictGoldFinger GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictGoldFinger
            {
                GFId = sqliteQuery.GetInteger("GFId"),
                UseNum = sqliteQuery.GetInteger("UseNum"),
                CostRuby = sqliteQuery.GetInteger("CostRuby"),
                Odds = sqliteQuery.GetDouble("Odds"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictGoldFinger> GetList(string where, string order)
        {
            // Example: where null and order "UseNum" give the key DictGoldFinger_UseNum.
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictGoldFinger>)CacheManager.Get(memkey);
            }

            // That example becomes "... FROM Dict_Gold_Finger ORDER BY UseNum", reading every row
            // sorted by UseNum.
            string sql = "SELECT GFId,UseNum,CostRuby,Odds FROM Dict_Gold_Finger";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictGoldFinger> list = new List<DictGoldFinger>();
            // An empty result still produces a list that is cached.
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
