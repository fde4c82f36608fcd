/*
 * Builds DictInvitationReward models from Dict_Invitation_Reward rows and caches them in
 * CacheManager. GetModel looks up one reward by IRID, and GetList takes optional WHERE and ORDER
 * BY text. Each method forms a key from DbObjKey, returns the cached value if the key exists, and
 * otherwise queries through SqliteGate. It then maps rows with GenerateModel, releases the query
 * and stores the result, so later calls with the same arguments skip the database.
 */
using System.Collections.Generic;
using SQLite;
using DbModel = Com.Cyvenex.H1.DbModel;
namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// Invitation reward dictionary dao
    /// </summary>
    public class DictInvitationRewardDao
    {
        /// <summary>
        /// Shared prefix for this class's cache keys; for example, GetModel(9) uses
        /// "DictInvitationReward_9".
        /// </summary>
        private static readonly string DbObjKey = "DictInvitationReward";
        
        /// <summary>
        /// All six columns are read as integers by name, so renaming a column in the SELECT lists
        /// requires the same change here.
        /// </summary>
        private static DbModel.DictInvitationReward GenerateModel(SQLiteQuery query)
        {
            return new DbModel.DictInvitationReward()
            {
				IRID = query.GetInteger("IRID"),
				RewardType = query.GetInteger("RewardType"),
				ClassId = query.GetInteger("ClassId"),
				PropId = query.GetInteger("PropId"),
				ObjId = query.GetInteger("ObjId"),
				ValNum = query.GetInteger("ValNum")
            };
        }

        /// <summary>
        /// Get one model by id
        /// </summary>
        /// <param name="id">record id</param>
        public static DbModel.DictInvitationReward GetModel(int id)
        {
			string objKey = DbObjKey + "_" + id;
            // Existence decides the hit, so an id cached as null returns null without another
            // query.
            if (CacheManager.IsExist(objKey))
            {
                object obj = CacheManager.Get(objKey);
                if (obj != null)
                {
                    return (DbModel.DictInvitationReward)obj;
                }
                return null;
            }

            DbModel.DictInvitationReward model = null;
            // The filter column is IRID, which GenerateModel reads into IRID, and only the first
            // row is used.
            SQLiteQuery query = SqliteGate.GetDao().Query("SELECT IRID,RewardType,ClassId,PropId,ObjId,ValNum FROM Dict_Invitation_Reward WHERE IRID=" + id);
            if (query.Step())
            {
                model = GenerateModel(query);
            }
            query.Release();
            query = null;

            // Caching happens whether or not a row was found, which is what lets a later call hit
            // the null branch above.
            CacheManager.Set(objKey, model);
            return model;
        }

        /// <summary>
        /// Get a list of invitation rewards
        /// </summary>
        public static IList<DbModel.DictInvitationReward> GetList(string whereSql, string orderSql)
        {
            var objCacheKey = DbObjKey;
            if (!string.IsNullOrEmpty(whereSql))
            {
                // For example, whereSql "RewardType=1" with orderSql "IRID" gives
                // "DictInvitationReward_RewardType=1_IRID".
                objCacheKey += "_" + whereSql;
            }
            if (!string.IsNullOrEmpty(orderSql))
            {
                objCacheKey += "_" + orderSql;
            }
            if (CacheManager.IsExist(objCacheKey))
            {
                return (IList<DbModel.DictInvitationReward>)CacheManager.Get(objCacheKey);
            }

            string sql = "SELECT IRID,RewardType,ClassId,PropId,ObjId,ValNum FROM Dict_Invitation_Reward";
            if (!string.IsNullOrEmpty(whereSql))
            {
                // For the same arguments, the SQL ends "WHERE RewardType=1 ORDER BY IRID".
                sql += " WHERE " + whereSql;
            }
            if (!string.IsNullOrEmpty(orderSql))
            {
                sql += " ORDER BY " + orderSql;
            }

            SQLiteQuery query = SqliteGate.GetDao().Query(sql);
            IList<DbModel.DictInvitationReward> modelList = new List<DbModel.DictInvitationReward>();
            while (query.Step())
            {
                DbModel.DictInvitationReward model = GenerateModel(query);
                modelList.Add(model);
            }
            query.Release();
            query = null;

            // An empty match is stored as an empty list, so callers can iterate the result without
            // a null check.
            CacheManager.Set(objCacheKey, modelList);
            return modelList;
        }
    }
}
