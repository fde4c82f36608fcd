/*
 * Loads Dict_Hero_Skill_level_Info rows as DictHeroSkilllevelInfo models and holds each result in
 * CacheManager, so repeated lookups skip the database. GetModel keys on the HSLIID column, and
 * GetList keys on the raw where and order text. On a miss, each method asks SqliteGate for a
 * query, steps through the rows with GenerateModel and releases the query. It then caches what it
 * built, including a null model or an empty list.
 */
using System.Collections.Generic;
using SQLite;
using DbModel = Com.Cyvenex.H1.DbModel;
namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// Hero skill level info dictionary dao
    /// </summary>
    public class DictHeroSkilllevelInfoDao
    {
        /// <summary>
        /// Cache key prefix. GetModel appends "_" and the id, and GetList appends "_" and each
        /// non-empty clause.
        /// </summary>
        private static readonly string DbObjKey = "DictHeroSkilllevelInfo";
        
        /// <summary>
        /// Column HSLIID is stored in property HslIid. The getters look columns up by name, so
        /// these names must match the SELECT lists exactly.
        /// </summary>
        private static DbModel.DictHeroSkilllevelInfo GenerateModel(SQLiteQuery query)
        {
            return new DbModel.DictHeroSkilllevelInfo()
            {
				HslIid = query.GetInteger("HSLIID"),
				HsId = query.GetInteger("HSId"),
				OrderNum = query.GetInteger("OrderNum"),
				SkillDesc = query.GetString("SkillDesc"),
				InitVal = query.GetDouble("InitVal"),
				GrowVal = query.GetDouble("GrowVal")
            };
        }

        /// <summary>
        /// Get one model by id
        /// </summary>
        /// <param name="id">record id</param>
        public static DbModel.DictHeroSkilllevelInfo GetModel(int id)
        {
			string objKey = DbObjKey + "_" + id;
            // IsExist, rather than a null check, decides the branch, so a cached null for an
            // absent id returns null at once.
            if (CacheManager.IsExist(objKey))
            {
                object obj = CacheManager.Get(objKey);
                if (obj != null)
                {
                    return (DbModel.DictHeroSkilllevelInfo)obj;
                }
                return null;
            }

            DbModel.DictHeroSkilllevelInfo model = null;
            SQLiteQuery query = SqliteGate.GetDao().Query("SELECT HSLIID,HSId,OrderNum,SkillDesc,InitVal,GrowVal FROM Dict_Hero_Skill_level_Info WHERE HSLIID=" + id);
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
        /// Get a list of hero skill level infos
        /// </summary>
        public static IList<DbModel.DictHeroSkilllevelInfo> GetList(string whereSql, string orderSql)
        {
            // For example, whereSql "HSId=7" with an empty orderSql gives the key
            // "DictHeroSkilllevelInfo_HSId=7".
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
                // The cast requires the stored value to be a list of this model type, which is
                // what the end of this method stores.
                return (IList<DbModel.DictHeroSkilllevelInfo>)CacheManager.Get(objCacheKey);
            }

            string sql = "SELECT HSLIID,HSId,OrderNum,SkillDesc,InitVal,GrowVal FROM Dict_Hero_Skill_level_Info";
            if (!string.IsNullOrEmpty(whereSql))
            {
                sql += " WHERE " + whereSql;
            }
            if (!string.IsNullOrEmpty(orderSql))
            {
                // With where "HSId=7" and order "OrderNum", the SQL becomes "... FROM
                // Dict_Hero_Skill_level_Info WHERE HSId=7 ORDER BY OrderNum".
                sql += " ORDER BY " + orderSql;
            }

            SQLiteQuery query = SqliteGate.GetDao().Query(sql);
            IList<DbModel.DictHeroSkilllevelInfo> modelList = new List<DbModel.DictHeroSkilllevelInfo>();
            // Each Step advances one row and returns false once past the last, so the list follows
            // the row order of the query.
            while (query.Step())
            {
                DbModel.DictHeroSkilllevelInfo model = GenerateModel(query);
                modelList.Add(model);
            }
            query.Release();
            query = null;

            CacheManager.Set(objCacheKey, modelList);
            return modelList;
        }
    }
}
