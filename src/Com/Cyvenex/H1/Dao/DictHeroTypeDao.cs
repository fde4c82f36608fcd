/*
 * Serves Dict_Hero_Type rows, each holding an id and two names, as DictHeroType models through a
 * CacheManager lookup. GetModel and GetList each build a key, return any cached value, and
 * otherwise query SqliteGate. They map rows with GenerateModel, release the query, and cache the
 * model or list they produced, even when it is null or empty.
 */
using System.Collections.Generic;
using SQLite;
using DbModel = Com.Cyvenex.H1.DbModel;
namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// Hero type dictionary dao
    /// </summary>
    public class DictHeroTypeDao
    {
        /// <summary>
        /// Keys look like "DictHeroType_3" for GetModel(3), or "DictHeroType" followed by the
        /// clause text for GetList.
        /// </summary>
        private static readonly string DbObjKey = "DictHeroType";
        
        /// <summary>
        /// HTName and StaticName are read as strings; the names must match the columns in both
        /// SELECT statements.
        /// </summary>
        private static DbModel.DictHeroType GenerateModel(SQLiteQuery query)
        {
            return new DbModel.DictHeroType()
            {
				HTId = query.GetInteger("HTId"),
				HTName = query.GetString("HTName"),
				StaticName = query.GetString("StaticName")
            };
        }

        /// <summary>
        /// Get one model by id
        /// </summary>
        /// <param name="id">record id</param>
        public static DbModel.DictHeroType GetModel(int id)
        {
			string objKey = DbObjKey + "_" + id;
            // A hit with a stored null returns null, so an unknown id queries the database only on
            // its first lookup.
            if (CacheManager.IsExist(objKey))
            {
                object obj = CacheManager.Get(objKey);
                if (obj != null)
                {
                    return (DbModel.DictHeroType)obj;
                }
                return null;
            }

            DbModel.DictHeroType model = null;
            // The filter uses HTId, and only the first row returned is mapped.
            SQLiteQuery query = SqliteGate.GetDao().Query("SELECT HTId,HTName,StaticName FROM Dict_Hero_Type WHERE HTId=" + id);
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
        /// Get a list of hero types
        /// </summary>
        public static IList<DbModel.DictHeroType> GetList(string whereSql, string orderSql)
        {
            var objCacheKey = DbObjKey;
            if (!string.IsNullOrEmpty(whereSql))
            {
                // Appending the clauses gives each distinct where/order pair its own cached list.
                objCacheKey += "_" + whereSql;
            }
            if (!string.IsNullOrEmpty(orderSql))
            {
                objCacheKey += "_" + orderSql;
            }
            if (CacheManager.IsExist(objCacheKey))
            {
                // The stored list object is returned as is, cast to the list type written at the
                // end of this method.
                return (IList<DbModel.DictHeroType>)CacheManager.Get(objCacheKey);
            }

            string sql = "SELECT HTId,HTName,StaticName FROM Dict_Hero_Type";
            if (!string.IsNullOrEmpty(whereSql))
            {
                sql += " WHERE " + whereSql;
            }
            if (!string.IsNullOrEmpty(orderSql))
            {
                sql += " ORDER BY " + orderSql;
            }

            SQLiteQuery query = SqliteGate.GetDao().Query(sql);
            IList<DbModel.DictHeroType> modelList = new List<DbModel.DictHeroType>();
            while (query.Step())
            {
                DbModel.DictHeroType model = GenerateModel(query);
                modelList.Add(model);
            }
            query.Release();
            query = null;

            // The list is cached even when no rows matched.
            CacheManager.Set(objCacheKey, modelList);
            return modelList;
        }
    }
}
