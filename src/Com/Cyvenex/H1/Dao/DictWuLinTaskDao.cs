/*
 * Loads rows of the Dict_WuLin_Task SQLite table into DictWuLinTask objects and caches them in
 * CacheManager. GetModel fetches one row by WTId and GetList fetches many with optional WHERE and
 * ORDER BY text; both check the cache first. On a miss they run a query through
 * SqliteGate.GetDao(), read each row with GenerateModel, release the query and store the result,
 * even a null or empty one. Both cache keys start with CACHE_KEY.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// 武林任务字典Dao
    /// </summary>
    public class DictWuLinTaskDao
    {
        /// <summary>
        /// Shared key prefix: GetModel adds "_" and the id, while GetList adds the where and order
        /// strings.
        /// </summary>
        private static readonly string CACHE_KEY = "DictWuLinTask";
		
		
        /// <summary>
        /// 产生业务层数据
        /// </summary>
        private static DictWuLinTask GenerateModel(SQLiteQuery sqliteQuery)
        {
            // Reads the current row by column name, so each name here must appear in the SELECT
            // lists of GetModel and GetList.
            return new DictWuLinTask
            {
                WTId = sqliteQuery.GetInteger("WTId"),
                DescName = sqliteQuery.GetString("DescName"),
                StartTime = sqliteQuery.GetString("StartTime"),
                Week = sqliteQuery.GetInteger("Week"),
                TaskCronExpression = sqliteQuery.GetString("TaskCronExpression"),
                StaticName = sqliteQuery.GetString("StaticName"),
            };
        }
		
        /// <summary>
        /// 获取实体
        /// </summary>
        /// <param name="wTId">武林任务ID</param>
        public static DictWuLinTask GetModel(int wTId)
        {
            // One cache entry per id, e.g. wTId 7 gives "DictWuLinTask_7".
            string memKey = CACHE_KEY + "_" + wTId;
			
            // Existence is checked apart from the value because a missing row is cached as null;
            // such a hit returns null without querying again.
            if(CacheManager.IsExist(memKey))
            {
                object obj = CacheManager.Get(memKey);

                if(obj != null)
                    return (DictWuLinTask)obj;
                else
                    return null;
            }
			
            DictWuLinTask model = null;
			
            // wTId is an int, so the concatenation puts a plain numeric literal after "WTId=".
            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query("SELECT WTId,DescName,StartTime,Week,TaskCronExpression,StaticName FROM Dict_WuLin_Task WHERE WTId=" + wTId);
			
            // Only the first row is read; if there is none, model stays null.
            if(sqliteQuery.Step())
            {
                model = GenerateModel(sqliteQuery);
            }
            // The query is released once the row is read and before the result is cached or
            // returned.
            sqliteQuery.Release();
            sqliteQuery = null;
			
            // Null is cached as well, so later lookups of an id with no row skip the database.
            CacheManager.Set(memKey, model);
			
            return model;
        }
        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="where">搜索条件</param>
        /// <param name="order">排序条件</param>
        public static IList<DictWuLinTask> GetList(string where, string order)
        {
            // With where "Week=1" and order "WTId", the key becomes "DictWuLinTask_Week=1_WTId".
            // Null and empty parts are skipped, so both give the bare prefix.
            string memkey = CACHE_KEY;
			
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
			
            if(CacheManager.IsExist(memkey))
            {
                // A hit returns the cached list without querying.
                return (IList<DictWuLinTask>)CacheManager.Get(memkey);
            }
			
            string sql = "SELECT WTId,DescName,StartTime,Week,TaskCronExpression,StaticName FROM Dict_WuLin_Task";
			
			
            // where and order are appended as raw SQL text, e.g. "... FROM Dict_WuLin_Task WHERE
            // Week=1 ORDER BY WTId".
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;
			
            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
			
            // When no row matches, the empty list is returned and also cached.
            IList<DictWuLinTask> list = new List<DictWuLinTask>();
			
            while(sqliteQuery.Step())
            {
                DictWuLinTask model = GenerateModel(sqliteQuery);
                list.Add(model);
            }
			
            sqliteQuery.Release();
            sqliteQuery = null;
			
            CacheManager.Set(memkey, list);
			
            return list;
        }
    }
}
