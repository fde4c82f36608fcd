/*
 * Provides Dict_Level rows as DictLevel models, holding each fetched model or list in
 * CacheManager. GetModel selects by LevelId, and GetList applies optional caller-supplied WHERE
 * and ORDER BY text. On a cache miss, each method queries through SqliteGate, converts rows with
 * GenerateModel, releases the query and stores the result under its key, so repeated calls with
 * the same arguments return the stored value.
 */
using System.Collections.Generic;
using SQLite;
using DbModel = Com.Cyvenex.H1.DbModel;
namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// Level dictionary dao
    /// </summary>
    public class DictLevelDao
    {
        /// <summary>
        /// Prefix that begins every cache key for this table; for example, GetModel(30) uses
        /// "DictLevel_30".
        /// </summary>
        private static readonly string DbObjKey = "DictLevel";
        
        /// <summary>
        /// Every column, including NeedPlayerLevel and GrowSkillCostGold, is read as an integer by
        /// the name used in the SELECT.
        /// </summary>
        private static DbModel.DictLevel GenerateModel(SQLiteQuery query)
        {
            return new DbModel.DictLevel()
            {
				LevelId = query.GetInteger("LevelId"),
				LevelNum = query.GetInteger("LevelNum"),
				LevelExp = query.GetInteger("LevelExp"),
				NeedPlayerLevel = query.GetInteger("NeedPlayerLevel"),
				GrowSkillCostGold = query.GetInteger("GrowSkillCostGold")
            };
        }

        /// <summary>
        /// Get one model by id
        /// </summary>
        /// <param name="id">record id</param>
        public static DbModel.DictLevel GetModel(int id)
        {
			string objKey = DbObjKey + "_" + id;
            // A key stored with a null model means no row matched earlier, and that case returns
            // null without a query.
            if (CacheManager.IsExist(objKey))
            {
                object obj = CacheManager.Get(objKey);
                if (obj != null)
                {
                    return (DbModel.DictLevel)obj;
                }
                return null;
            }

            DbModel.DictLevel model = null;
            // The filter column is LevelId. When no row matches, model stays null and that null is
            // cached.
            SQLiteQuery query = SqliteGate.GetDao().Query("SELECT LevelId,LevelNum,LevelExp,NeedPlayerLevel,GrowSkillCostGold FROM Dict_Level WHERE LevelId=" + id);
            if (query.Step())
            {
                model = GenerateModel(query);
            }
            query.Release();
            query = null;

            CacheManager.Set(objKey, model);
            return model;
        }

        /// <summary>
        /// Get a list of levels
        /// </summary>
        public static IList<DbModel.DictLevel> GetList(string whereSql, string orderSql)
        {
            var objCacheKey = DbObjKey;
            if (!string.IsNullOrEmpty(whereSql))
            {
                // For example, whereSql "NeedPlayerLevel<=20" with orderSql "LevelNum" gives
                // "DictLevel_NeedPlayerLevel<=20_LevelNum".
                objCacheKey += "_" + whereSql;
            }
            if (!string.IsNullOrEmpty(orderSql))
            {
                objCacheKey += "_" + orderSql;
            }
            if (CacheManager.IsExist(objCacheKey))
            {
                return (IList<DbModel.DictLevel>)CacheManager.Get(objCacheKey);
            }

            string sql = "SELECT LevelId,LevelNum,LevelExp,NeedPlayerLevel,GrowSkillCostGold FROM Dict_Level";
            if (!string.IsNullOrEmpty(whereSql))
            {
                sql += " WHERE " + whereSql;
            }
            if (!string.IsNullOrEmpty(orderSql))
            {
                sql += " ORDER BY " + orderSql;
            }

            SQLiteQuery query = SqliteGate.GetDao().Query(sql);
            IList<DbModel.DictLevel> modelList = new List<DbModel.DictLevel>();
            // Each step maps one row. With the example above, the rows arrive sorted by LevelNum.
            while (query.Step())
            {
                DbModel.DictLevel model = GenerateModel(query);
                modelList.Add(model);
            }
            query.Release();
            query = null;

            // The list is stored even when it is empty, so the same query is not run again while
            // the entry exists.
            CacheManager.Set(objCacheKey, modelList);
            return modelList;
        }
    }
}
