/*
 * Reads Dict_Hero_Star rows into DictHeroStar models. GetModel selects one row by HSId, and
 * GetList selects many rows under caller-supplied WHERE and ORDER BY text. Both consult
 * CacheManager first and return the stored value on a hit. Otherwise they query through
 * SqliteGate, turn rows into models with GenerateModel, release the query and store the result
 * under the same key for later calls.
 */
using System.Collections.Generic;
using SQLite;
using DbModel = Com.Cyvenex.H1.DbModel;
namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// Hero star dictionary dao
    /// </summary>
    public class DictHeroStarDao
    {
        /// <summary>
        /// Every key this class reads or writes starts with this text; for example, GetModel(12)
        /// uses "DictHeroStar_12".
        /// </summary>
        private static readonly string DbObjKey = "DictHeroStar";
        
        /// <summary>
        /// The three GrowUp columns are read as doubles and the three id columns as integers, each
        /// looked up by the name used in the SELECT.
        /// </summary>
        private static DbModel.DictHeroStar GenerateModel(SQLiteQuery query)
        {
            return new DbModel.DictHeroStar()
            {
				HSId = query.GetInteger("HSId"),
				StarId = query.GetInteger("StarId"),
				HeroId = query.GetInteger("HeroId"),
				GrowUpSTR = query.GetDouble("GrowUpSTR"),
				GrowUpAGI = query.GetDouble("GrowUpAGI"),
				GrowUpINT = query.GetDouble("GrowUpINT")
            };
        }

        /// <summary>
        /// Get one model by id
        /// </summary>
        /// <param name="id">record id</param>
        public static DbModel.DictHeroStar GetModel(int id)
        {
			string objKey = DbObjKey + "_" + id;
            if (CacheManager.IsExist(objKey))
            {
                object obj = CacheManager.Get(objKey);
                if (obj != null)
                {
                    return (DbModel.DictHeroStar)obj;
                }
                // This line is reached when the key was stored with a null model, meaning an
                // earlier lookup found no row for this id.
                return null;
            }

            DbModel.DictHeroStar model = null;
            // The id is an int, so it enters the SQL as plain digits. At most one row is taken.
            SQLiteQuery query = SqliteGate.GetDao().Query("SELECT HSId,StarId,HeroId,GrowUpSTR,GrowUpAGI,GrowUpINT FROM Dict_Hero_Star WHERE HSId=" + id);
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
        /// Get a list of hero stars
        /// </summary>
        public static IList<DbModel.DictHeroStar> GetList(string whereSql, string orderSql)
        {
            var objCacheKey = DbObjKey;
            if (!string.IsNullOrEmpty(whereSql))
            {
                // Only non-empty clauses add a segment. With both clauses empty, the key is just
                // "DictHeroStar" and the whole table is cached under it.
                objCacheKey += "_" + whereSql;
            }
            if (!string.IsNullOrEmpty(orderSql))
            {
                objCacheKey += "_" + orderSql;
            }
            if (CacheManager.IsExist(objCacheKey))
            {
                return (IList<DbModel.DictHeroStar>)CacheManager.Get(objCacheKey);
            }

            string sql = "SELECT HSId,StarId,HeroId,GrowUpSTR,GrowUpAGI,GrowUpINT FROM Dict_Hero_Star";
            if (!string.IsNullOrEmpty(whereSql))
            {
                sql += " WHERE " + whereSql;
            }
            if (!string.IsNullOrEmpty(orderSql))
            {
                sql += " ORDER BY " + orderSql;
            }

            SQLiteQuery query = SqliteGate.GetDao().Query(sql);
            IList<DbModel.DictHeroStar> modelList = new List<DbModel.DictHeroStar>();
            // Rows go into the list in the order the query returns them.
            while (query.Step())
            {
                DbModel.DictHeroStar model = GenerateModel(query);
                modelList.Add(model);
            }
            query.Release();
            query = null;

            // Later calls with the same two strings return this stored list without touching the
            // database.
            CacheManager.Set(objCacheKey, modelList);
            return modelList;
        }
    }
}
