/*
 * Reads one Dict_Union_Role row by URId and builds a DictUnionRole from its URId, RoleName and
 * StaticName columns through GenerateModel. GetModel checks CacheManager before it queries, and
 * after the query it stores whatever it read under the same key, so repeat calls for one id can be
 * answered without SQLite.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictUnionRole Dao (table Dict_Union_Role)
    /// </summary>
    public class DictUnionRoleDao
    {
        /// <summary>
        /// Prefix for every cache key this class writes; GetModel appends an underscore and the id,
        /// so id 7 gives the key DictUnionRole_7.
        /// </summary>
        private static readonly string CACHE_KEY = "DictUnionRole";

        private static DictUnionRole GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictUnionRole
            {
                URId = sqliteQuery.GetInteger("URId"),
                RoleName = sqliteQuery.GetString("RoleName"),
                StaticName = sqliteQuery.GetString("StaticName"),
            };
        }

        /// <summary>
        /// 获取实体 (by URId; a missing row is cached as null)
        /// </summary>
        public static DictUnionRole GetModel(int id)
        {
            string memKey = CACHE_KEY + "_" + id;
            if(CacheManager.IsExist(memKey))
            {
                return (DictUnionRole)CacheManager.Get(memKey);
            }

            DictUnionRole model = null;
            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query("SELECT URId,RoleName,StaticName FROM Dict_Union_Role WHERE URId=?1");
            sqliteQuery.Bind(id);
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
