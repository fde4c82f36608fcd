/*
 * Loads Dict_Task rows into DictTask objects, one row by TaskId through GetModel or a set through
 * GetList, and caches each result in CacheManager. Both methods try the cache first. On a miss
 * they query SQLite, convert rows with GenerateModel, release the query and store the result,
 * including null or an empty list.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictTask Dao (table Dict_Task)
    /// </summary>
    public class DictTaskDao
    {
        /// <summary>
        /// Cache key prefix for this table; TaskId 9 is cached under "DictTask_9".
        /// </summary>
        private static readonly string CACHE_KEY = "DictTask";

        /// <summary>
        /// IsVIPTask is true for any nonzero stored integer; TaskName and TaskDesc are read as text
        /// and the rest as integers.
        /// </summary>
        private static DictTask GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictTask
            {
                TaskId = sqliteQuery.GetInteger("TaskId"),
                TTId = sqliteQuery.GetInteger("TTId"),
                TaskName = sqliteQuery.GetString("TaskName"),
                IsVIPTask = sqliteQuery.GetInteger("IsVIPTask") != 0,
                OrderNum = sqliteQuery.GetInteger("OrderNum"),
                PreTaskId = sqliteQuery.GetInteger("PreTaskId"),
                LimitPlayerlevel = sqliteQuery.GetInteger("LimitPlayerlevel"),
                TaskDesc = sqliteQuery.GetString("TaskDesc"),
            };
        }

        /// <summary>
        /// 获取实体 (by TaskId; a missing row is cached as null)
        /// </summary>
        public static DictTask GetModel(int id)
        {
            string memKey = CACHE_KEY + "_" + id;
            // A stored null for a missing TaskId still counts as present, so the database is not
            // queried again.
            if(CacheManager.IsExist(memKey))
            {
                return (DictTask)CacheManager.Get(memKey);
            }

            DictTask model = null;
            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query("SELECT TaskId,TTId,TaskName,IsVIPTask,OrderNum,PreTaskId,LimitPlayerlevel,TaskDesc FROM Dict_Task WHERE TaskId=?1");
            sqliteQuery.Bind(id);
            // Only the first matching row becomes the model; none leaves it null.
            if(sqliteQuery.Step())
            {
                model = GenerateModel(sqliteQuery);
            }
            // Release must follow mapping since GenerateModel reads from the open query.
            sqliteQuery.Release();

            CacheManager.Set(memKey, model);
            return model;
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictTask> GetList(string where, string order)
        {
            string memkey = CACHE_KEY;
            // Key example: where "TTId=1" with order "OrderNum" gives "DictTask_TTId=1_OrderNum".
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictTask>)CacheManager.Get(memkey);
            }

            string sql = "SELECT TaskId,TTId,TaskName,IsVIPTask,OrderNum,PreTaskId,LimitPlayerlevel,TaskDesc FROM Dict_Task";
            // The clauses are appended only when non-empty, so both empty selects every task.
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictTask> list = new List<DictTask>();
            while(sqliteQuery.Step())
            {
                list.Add(GenerateModel(sqliteQuery));
            }
            sqliteQuery.Release();

            // Storing the list before returning it means later identical calls are served from the
            // cache.
            CacheManager.Set(memkey, list);
            return list;
        }
    }
}
