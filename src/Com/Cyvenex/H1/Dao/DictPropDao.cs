/*
 * Fetches single Dict_Prop rows by PropId into DictProp objects and caches each one through
 * CacheManager. GetModel checks the cache, queries SQLite on a miss, maps the row with
 * GenerateModel, releases the query and caches the model even when it is null.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictProp Dao (table Dict_Prop)
    /// </summary>
    public class DictPropDao
    {
        private static readonly string CACHE_KEY = "DictProp";

        /// <summary>
        /// Maps PropId, PropName and StaticName from the row the query is positioned on.
        /// </summary>
        private static DictProp GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictProp
            {
                PropId = sqliteQuery.GetInteger("PropId"),
                PropName = sqliteQuery.GetString("PropName"),
                StaticName = sqliteQuery.GetString("StaticName"),
            };
        }

        /// <summary>
        /// 获取实体 (by PropId; a missing row is cached as null)
        /// </summary>
        public static DictProp GetModel(int id)
        {
            string memKey = CACHE_KEY + "_" + id;
            // Any existing entry is returned as is, including a null, so an id that is looked up
            // again does not reach the database.
            if(CacheManager.IsExist(memKey))
            {
                return (DictProp)CacheManager.Get(memKey);
            }

            DictProp model = null;
            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query("SELECT PropId,PropName,StaticName FROM Dict_Prop WHERE PropId=?1");
            sqliteQuery.Bind(id);
            // Step reports whether a row exists; only that first row is used.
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
