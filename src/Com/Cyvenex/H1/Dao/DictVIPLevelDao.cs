/*
 * Reads Dict_VIP_Level rows as DictVIPLevel objects, either a single level by VLId through
 * GetModel or a filtered and sorted list through GetList. Both methods look in CacheManager first.
 * On a miss they query SQLite, map rows with GenerateModel, release the query, and store the
 * result under their key, so later identical calls are served from the cache.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictVIPLevel Dao (table Dict_VIP_Level)
    /// </summary>
    public class DictVIPLevelDao
    {
        private static readonly string CACHE_KEY = "DictVIPLevel";

        private static DictVIPLevel GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictVIPLevel
            {
                VLId = sqliteQuery.GetInteger("VLId"),
                LevNum = sqliteQuery.GetInteger("LevNum"),
                LevUpExp = sqliteQuery.GetInteger("LevUpExp"),
                StaticName = sqliteQuery.GetString("StaticName"),
            };
        }

        /// <summary>
        /// 获取实体 (by VLId; a missing row is cached as null)
        /// </summary>
        public static DictVIPLevel GetModel(int id)
        {
            // Key example: id 3 gives DictVIPLevel_3; a hit returns at once without opening a
            // query.
            string memKey = CACHE_KEY + "_" + id;
            if(CacheManager.IsExist(memKey))
            {
                return (DictVIPLevel)CacheManager.Get(memKey);
            }

            DictVIPLevel model = null;
            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query("SELECT VLId,LevNum,LevUpExp,StaticName FROM Dict_VIP_Level WHERE VLId=?1");
            sqliteQuery.Bind(id);
            // Step is called only once here: it reports whether a row with this VLId exists, and
            // if none does, model stays null and null is stored and returned.
            if(sqliteQuery.Step())
            {
                model = GenerateModel(sqliteQuery);
            }
            sqliteQuery.Release();

            CacheManager.Set(memKey, model);
            return model;
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictVIPLevel> GetList(string where, string order)
        {
            // Key example: GetList(null, "LevNum") uses DictVIPLevel_LevNum and runs the
            // unfiltered SELECT with ORDER BY LevNum.
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictVIPLevel>)CacheManager.Get(memkey);
            }

            string sql = "SELECT VLId,LevNum,LevUpExp,StaticName FROM Dict_VIP_Level";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictVIPLevel> list = new List<DictVIPLevel>();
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
