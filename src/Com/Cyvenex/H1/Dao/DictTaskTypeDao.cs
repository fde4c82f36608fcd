/*
 * Fetches single Dict_Task_Type rows by TTId into DictTaskType objects and caches each one in
 * CacheManager. GetModel checks the cache, queries SQLite on a miss, maps the row with
 * GenerateModel, releases the query and caches the result, null included.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictTaskType Dao (table Dict_Task_Type)
    /// </summary>
    public class DictTaskTypeDao
    {
        private static readonly string CACHE_KEY = "DictTaskType";

        /// <summary>
        /// Maps TTId, TTName and StaticName from the row the query is on.
        /// </summary>
        private static DictTaskType GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictTaskType
            {
                TTId = sqliteQuery.GetInteger("TTId"),
                TTName = sqliteQuery.GetString("TTName"),
                StaticName = sqliteQuery.GetString("StaticName"),
            };
        }

        /// <summary>
        /// 获取实体 (by TTId; a missing row is cached as null)
        /// </summary>
        public static DictTaskType GetModel(int id)
        {
            string memKey = CACHE_KEY + "_" + id;
            // Existence of the key decides a hit, so an id cached as null is answered without
            // another query.
            if(CacheManager.IsExist(memKey))
            {
                return (DictTaskType)CacheManager.Get(memKey);
            }

            DictTaskType model = null;
            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query("SELECT TTId,TTName,StaticName FROM Dict_Task_Type WHERE TTId=?1");
            sqliteQuery.Bind(id);
            // Only the first row is mapped; an id with no row leaves model null.
            if(sqliteQuery.Step())
            {
                model = GenerateModel(sqliteQuery);
            }
            sqliteQuery.Release();

            CacheManager.Set(memKey, model);
            return model;
        }
    }
}
