/*
 * Maps rows of the Dict_Hero_Skill_Triger table to DictHeroSkillTriger models and keeps them in
 * CacheManager. GetModel fetches one row by HSTId, and GetList runs a select with optional
 * caller-supplied WHERE and ORDER BY text. Both build a cache key from DbObjKey and query
 * SqliteGate only when that key is absent. On a miss they pass each row through GenerateModel,
 * release the query, then store the result. Nothing in this class removes or refreshes cache
 * entries.
 */
using System.Collections.Generic;
using SQLite;
using DbModel = Com.Cyvenex.H1.DbModel;
namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// Hero skill trigger dictionary dao
    /// </summary>
    public class DictHeroSkillTrigerDao
    {
        /// <summary>
        /// Prefix of every cache key this class writes, which keeps its entries apart from those of
        /// other tables in the shared CacheManager.
        /// </summary>
        private static readonly string DbObjKey = "DictHeroSkillTriger";
        
        /// <summary>
        /// Reads the current row by column name, so each name here must appear in the SELECT list
        /// of both queries. TigerNum is read as a double and ValType as a string.
        /// </summary>
        private static DbModel.DictHeroSkillTriger GenerateModel(SQLiteQuery query)
        {
            return new DbModel.DictHeroSkillTriger()
            {
				HSTId = query.GetInteger("HSTId"),
				HSId = query.GetInteger("HSId"),
				STId = query.GetInteger("STId"),
				TigerNum = query.GetDouble("TigerNum"),
				ValType = query.GetString("ValType")
            };
        }

        /// <summary>
        /// Get one model by id
        /// </summary>
        /// <param name="id">record id</param>
        public static DbModel.DictHeroSkillTriger GetModel(int id)
        {
			string objKey = DbObjKey + "_" + id;
            // A null stored under the key counts as a remembered miss: an id with no row returns
            // null here without querying again.
            if (CacheManager.IsExist(objKey))
            {
                object obj = CacheManager.Get(objKey);
                if (obj != null)
                {
                    return (DbModel.DictHeroSkillTriger)obj;
                }
                return null;
            }

            DbModel.DictHeroSkillTriger model = null;
            // Only the first row that Step yields is used. If there is none, model stays null and
            // that null is cached below.
            SQLiteQuery query = SqliteGate.GetDao().Query("SELECT HSTId,HSId,STId,TigerNum,ValType FROM Dict_Hero_Skill_Triger WHERE HSTId=" + id);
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
        /// Get a list of hero skill triggers
        /// </summary>
        public static IList<DbModel.DictHeroSkillTriger> GetList(string whereSql, string orderSql)
        {
            // The key is the prefix plus each non-empty clause; for example, whereSql "HSId=3"
            // with orderSql "STId" gives "DictHeroSkillTriger_HSId=3_STId".
            var objCacheKey = DbObjKey;
            if (!string.IsNullOrEmpty(whereSql))
            {
                objCacheKey += "_" + whereSql;
            }
            if (!string.IsNullOrEmpty(orderSql))
            {
                objCacheKey += "_" + orderSql;
            }
            if (CacheManager.IsExist(objCacheKey))
            {
                return (IList<DbModel.DictHeroSkillTriger>)CacheManager.Get(objCacheKey);
            }

            string sql = "SELECT HSTId,HSId,STId,TigerNum,ValType FROM Dict_Hero_Skill_Triger";
            if (!string.IsNullOrEmpty(whereSql))
            {
                // The clauses are appended verbatim after the keywords, so callers pass only the
                // condition or the column list.
                sql += " WHERE " + whereSql;
            }
            if (!string.IsNullOrEmpty(orderSql))
            {
                sql += " ORDER BY " + orderSql;
            }

            SQLiteQuery query = SqliteGate.GetDao().Query(sql);
            IList<DbModel.DictHeroSkillTriger> modelList = new List<DbModel.DictHeroSkillTriger>();
            while (query.Step())
            {
                DbModel.DictHeroSkillTriger model = GenerateModel(query);
                modelList.Add(model);
            }
            query.Release();
            query = null;

            // An empty result is cached and returned as an empty list, not as null.
            CacheManager.Set(objCacheKey, modelList);
            return modelList;
        }
    }
}
