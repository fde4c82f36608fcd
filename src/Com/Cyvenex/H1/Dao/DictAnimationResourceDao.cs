/*
 * Reads rows of Dict_Animation_Resource from the SQLite database into DictAnimationResource
 * objects and keeps them in CacheManager. GetModel fetches one row by ARId, and GetList fetches
 * rows filtered and sorted by caller-supplied SQL text. Both look in the cache first, query only
 * on a miss and then store the result under a key built from CACHE_KEY. GenerateModel maps
 * whatever row the query currently stands on, so it runs only after Step has returned true.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictAnimationResource Dao (table Dict_Animation_Resource)
    /// </summary>
    public class DictAnimationResourceDao
    {
        /// <summary>
        /// Prefix of every cache key this class writes; GetModel adds "_" and the id, GetList adds
        /// the where and order texts.
        /// </summary>
        private static readonly string CACHE_KEY = "DictAnimationResource";

        /// <summary>
        /// Reads the current row's columns by name; the query must already be stepped onto a row.
        /// </summary>
        private static DictAnimationResource GenerateModel(SQLiteQuery sqliteQuery)
        {
            // IsLoop becomes true for any non-zero value, so both 1 and 2 read as true.
            return new DictAnimationResource
            {
                ARId = sqliteQuery.GetInteger("ARId"),
                ARName = sqliteQuery.GetString("ARName"),
                ResUrl = sqliteQuery.GetString("ResUrl"),
                AnimationTime = sqliteQuery.GetInteger("AnimationTime"),
                IsLoop = sqliteQuery.GetInteger("IsLoop") != 0,
                SkeletonId = sqliteQuery.GetInteger("SkeletonId"),
            };
        }

        /// <summary>
        /// 获取实体 (by ARId; a missing row is cached as null)
        /// </summary>
        public static DictAnimationResource GetModel(int id)
        {
            // For id 12 the key is "DictAnimationResource_12", distinct from every GetList key,
            // which never ends in a bare number after the prefix.
            string memKey = CACHE_KEY + "_" + id;
            if(CacheManager.IsExist(memKey))
            {
                return (DictAnimationResource)CacheManager.Get(memKey);
            }

            DictAnimationResource model = null;
            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query("SELECT ARId,ARName,ResUrl,AnimationTime,IsLoop,SkeletonId FROM Dict_Animation_Resource WHERE ARId=?1");
            // Fills the ?1 placeholder with the id instead of splicing it into the SQL text.
            sqliteQuery.Bind(id);
            if(sqliteQuery.Step())
            {
                model = GenerateModel(sqliteQuery);
            }
            // Released only after the single row has been read into the model.
            sqliteQuery.Release();

            CacheManager.Set(memKey, model);
            return model;
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictAnimationResource> GetList(string where, string order)
        {
            // For where "SkeletonId=3" and order "ARId" the key becomes
            // "DictAnimationResource_SkeletonId=3_ARId"; with both empty it is just the prefix.
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictAnimationResource>)CacheManager.Get(memkey);
            }

            string sql = "SELECT ARId,ARName,ResUrl,AnimationTime,IsLoop,SkeletonId FROM Dict_Animation_Resource";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictAnimationResource> list = new List<DictAnimationResource>();
            while(sqliteQuery.Step())
            {
                list.Add(GenerateModel(sqliteQuery));
            }
            sqliteQuery.Release();

            // The list stored here is what later hits with the same key cast back and return.
            CacheManager.Set(memkey, list);
            return list;
        }
    }
}
