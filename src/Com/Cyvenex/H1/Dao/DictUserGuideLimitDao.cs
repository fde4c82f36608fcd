/*
 * Reads Dict_User_Guide_Limit rows as DictUserGuideLimit objects, either one row by UGLId or a
 * list shaped by caller-supplied WHERE and ORDER BY text. Each public method returns a cached
 * value from CacheManager when its key exists. Otherwise it queries SQLite, maps each row with
 * GenerateModel, calls Release on the query, and stores the result under that key before returning
 * it.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictUserGuideLimit Dao (table Dict_User_Guide_Limit)
    /// </summary>
    public class DictUserGuideLimitDao
    {
        private static readonly string CACHE_KEY = "DictUserGuideLimit";

        /// <summary>
        /// ValNum is read with GetDouble and the other five columns with GetInteger, matching the
        /// column order of both SELECT statements.
        /// </summary>
        private static DictUserGuideLimit GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictUserGuideLimit
            {
                UGLId = sqliteQuery.GetInteger("UGLId"),
                UGId = sqliteQuery.GetInteger("UGId"),
                ClassId = sqliteQuery.GetInteger("ClassId"),
                ObjId = sqliteQuery.GetInteger("ObjId"),
                PropId = sqliteQuery.GetInteger("PropId"),
                ValNum = sqliteQuery.GetDouble("ValNum"),
            };
        }

        /// <summary>
        /// 获取实体 (by UGLId; a missing row is cached as null)
        /// </summary>
        public static DictUserGuideLimit GetModel(int id)
        {
            // Key example: id 12 gives DictUserGuideLimit_12, and the key is checked before any
            // database work starts.
            string memKey = CACHE_KEY + "_" + id;
            if(CacheManager.IsExist(memKey))
            {
                return (DictUserGuideLimit)CacheManager.Get(memKey);
            }

            DictUserGuideLimit model = null;
            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query("SELECT UGLId,UGId,ClassId,ObjId,PropId,ValNum FROM Dict_User_Guide_Limit WHERE UGLId=?1");
            sqliteQuery.Bind(id);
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
        public static IList<DictUserGuideLimit> GetList(string where, string order)
        {
            // Each non-empty fragment adds an underscore and its own text, so different where or
            // order strings get separate cached lists even when they select the same rows.
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictUserGuideLimit>)CacheManager.Get(memkey);
            }

            string sql = "SELECT UGLId,UGId,ClassId,ObjId,PropId,ValNum FROM Dict_User_Guide_Limit";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictUserGuideLimit> list = new List<DictUserGuideLimit>();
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
