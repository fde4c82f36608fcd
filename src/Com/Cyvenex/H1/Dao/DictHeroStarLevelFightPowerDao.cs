/*
 * Gives cached, read-only access to Dict_Hero_Star_Level_FightPower rows as
 * DictHeroStarLevelFightPower models. A lookup first checks CacheManager under a key made from
 * DbObjKey and either the id or the clause text. On a miss, it runs a SELECT through SqliteGate,
 * builds models from the rows with GenerateModel, releases the query and caches the outcome. Each
 * distinct key therefore reaches the database once for as long as its entry stays in the cache.
 */
using System.Collections.Generic;
using SQLite;
using DbModel = Com.Cyvenex.H1.DbModel;
namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// Hero star level fight power dictionary dao
    /// </summary>
    public class DictHeroStarLevelFightPowerDao
    {
        /// <summary>
        /// Key prefix that separates this table's cached entries from those of other classes using
        /// the same CacheManager.
        /// </summary>
        private static readonly string DbObjKey = "DictHeroStarLevelFightPower";
        
        /// <summary>
        /// All four columns, FightPower included, are read as integers by name.
        /// </summary>
        private static DbModel.DictHeroStarLevelFightPower GenerateModel(SQLiteQuery query)
        {
            return new DbModel.DictHeroStarLevelFightPower()
            {
				HSLFId = query.GetInteger("HSLFId"),
				StarId = query.GetInteger("StarId"),
				LevelId = query.GetInteger("LevelId"),
				FightPower = query.GetInteger("FightPower")
            };
        }

        /// <summary>
        /// Get one model by id
        /// </summary>
        /// <param name="id">record id</param>
        public static DbModel.DictHeroStarLevelFightPower GetModel(int id)
        {
			string objKey = DbObjKey + "_" + id;
            // The existence of the key, not its value, decides a hit, so a stored null returns
            // null immediately.
            if (CacheManager.IsExist(objKey))
            {
                object obj = CacheManager.Get(objKey);
                if (obj != null)
                {
                    return (DbModel.DictHeroStarLevelFightPower)obj;
                }
                return null;
            }

            DbModel.DictHeroStarLevelFightPower model = null;
            // For id 4 the SQL ends "WHERE HSLFId=4". A missing row leaves model null, and that
            // null is still cached.
            SQLiteQuery query = SqliteGate.GetDao().Query("SELECT HSLFId,StarId,LevelId,FightPower FROM Dict_Hero_Star_Level_FightPower WHERE HSLFId=" + id);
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
        /// Get a list of hero star level fight powers
        /// </summary>
        public static IList<DbModel.DictHeroStarLevelFightPower> GetList(string whereSql, string orderSql)
        {
            // For example, whereSql "StarId=2 AND LevelId=10" with an empty orderSql gives
            // "DictHeroStarLevelFightPower_StarId=2 AND LevelId=10".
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
                return (IList<DbModel.DictHeroStarLevelFightPower>)CacheManager.Get(objCacheKey);
            }

            string sql = "SELECT HSLFId,StarId,LevelId,FightPower FROM Dict_Hero_Star_Level_FightPower";
            if (!string.IsNullOrEmpty(whereSql))
            {
                sql += " WHERE " + whereSql;
            }
            if (!string.IsNullOrEmpty(orderSql))
            {
                // For that example no ORDER BY is added, and the SQL ends "WHERE StarId=2 AND
                // LevelId=10".
                sql += " ORDER BY " + orderSql;
            }

            SQLiteQuery query = SqliteGate.GetDao().Query(sql);
            IList<DbModel.DictHeroStarLevelFightPower> modelList = new List<DbModel.DictHeroStarLevelFightPower>();
            while (query.Step())
            {
                DbModel.DictHeroStarLevelFightPower model = GenerateModel(query);
                modelList.Add(model);
            }
            // The query is released only after the loop has stepped past the last row.
            query.Release();
            query = null;

            CacheManager.Set(objCacheKey, modelList);
            return modelList;
        }
    }
}
