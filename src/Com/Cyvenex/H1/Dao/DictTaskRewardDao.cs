/*
 * Reads Dict_Task_Reward rows into DictTaskReward objects through GetList and caches each list in
 * CacheManager. The cache key and the SQL are both built from the optional where and order
 * strings. On a miss every row is mapped by GenerateModel, the query is released and the list is
 * stored before it is returned.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictTaskReward Dao (table Dict_Task_Reward)
    /// </summary>
    public class DictTaskRewardDao
    {
        private static readonly string CACHE_KEY = "DictTaskReward";

        /// <summary>
        /// ValNum is read as a double and ValType as text; the id columns are integers from the
        /// current row.
        /// </summary>
        private static DictTaskReward GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictTaskReward
            {
                TRId = sqliteQuery.GetInteger("TRId"),
                TaskId = sqliteQuery.GetInteger("TaskId"),
                TTarId = sqliteQuery.GetInteger("TTarId"),
                ClassId = sqliteQuery.GetInteger("ClassId"),
                ObjId = sqliteQuery.GetInteger("ObjId"),
                PropId = sqliteQuery.GetInteger("PropId"),
                ValNum = sqliteQuery.GetDouble("ValNum"),
                ValType = sqliteQuery.GetString("ValType"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictTaskReward> GetList(string where, string order)
        {
            string memkey = CACHE_KEY;
            // Key example: where "TaskId=9" with empty order gives "DictTaskReward_TaskId=9".
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictTaskReward>)CacheManager.Get(memkey);
            }

            string sql = "SELECT TRId,TaskId,TTarId,ClassId,ObjId,PropId,ValNum,ValType FROM Dict_Task_Reward";
            // The where and order text is inserted verbatim, so it has to be valid SQLite for this
            // table.
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictTaskReward> list = new List<DictTaskReward>();
            // Rows are collected until Step returns false, one model per row.
            while(sqliteQuery.Step())
            {
                list.Add(GenerateModel(sqliteQuery));
            }
            sqliteQuery.Release();

            // Empty results are cached as well, so they are not queried again.
            CacheManager.Set(memkey, list);
            return list;
        }
    }
}
