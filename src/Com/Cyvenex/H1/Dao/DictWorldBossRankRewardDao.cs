/*
 * Loads world boss rank reward rows from the SQLite dictionary table and keeps them in
 * CacheManager. GetModel fetches one row by WRRId, and GetList fetches rows filtered and ordered
 * by caller-supplied SQL fragments. Each method checks the cache first. On a miss it runs a query
 * through SqliteGate, maps rows with GenerateModel, releases the query and stores the result, so a
 * repeat call with the same arguments is served from the cache.
 */
using System.Collections;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    public class DictWorldBossRankRewardDao
    {
		/// <summary>
		/// Serves only as the cache key prefix; the SQL below names the table
		/// Dict_WorldBoss_Rank_Reward itself.
		/// </summary>
		static readonly string TABLE_NAME = "DictWorldBossRankReward";

		private static DictWorldBossRankReward GenerateModel(SQLiteQuery query)
        {
            return new DictWorldBossRankReward()
            {
                WRRId = query.GetInteger("WRRId"),
                WTId = query.GetInteger("WTId"),
                RankBegin = query.GetInteger("RankBegin"),
                RankEnd = query.GetInteger("RankEnd"),
                ClassId = query.GetInteger("ClassId"),
				PropId = query.GetInteger("PropId"),
                ObjId = query.GetInteger("ObjId"),
                ValNum = query.GetInteger("ValNum"),
			};
        }

		public static DictWorldBossRankReward GetModel(int wRRId)
        {
			// For example, wRRId 5 gives the key DictWorldBossRankReward_5.
			string cacheKey = TABLE_NAME +"_"+ wRRId;

			if (CacheManager.IsExist(cacheKey))
			{
				object cacheModel = CacheManager.Get(cacheKey);
				// A key holding null records an earlier lookup that found no row, so null is
				// returned without running a new query.
				if (cacheModel != null)
				{
					return (DictWorldBossRankReward)cacheModel;
				}
				return null;
			}

            DictWorldBossRankReward model = null;
            string strSql = "SELECT WRRId,WTId,RankBegin,RankEnd,ClassId,PropId,ObjId,ValNum FROM Dict_WorldBoss_Rank_Reward WHERE WRRId=" + wRRId;
            SQLiteQuery query = SqliteGate.GetDao().Query(strSql);
            if (query.Step())
            {
                model = GenerateModel(query);
            }
            query.Release();
            query = null;
            // The model is cached even when it is null, which is what the null branch above relies
            // on.
            CacheManager.Set(cacheKey, model);
            return model;
        }

        public static IList<DictWorldBossRankReward> GetList(string condition, string order)
        {
			string cacheKey =TABLE_NAME;
			if (!string.IsNullOrEmpty(condition))
			{
				cacheKey += "_" + condition;
			}
			if (!string.IsNullOrEmpty(order))
			{
				cacheKey += "_" + order;
			}

			if (CacheManager.IsExist(cacheKey))
			{
				return (IList<DictWorldBossRankReward>)CacheManager.Get(cacheKey);
			}

			string strSql = "SELECT WRRId,WTId,RankBegin,RankEnd,ClassId,PropId,ObjId,ValNum FROM Dict_WorldBoss_Rank_Reward";
			if (!string.IsNullOrEmpty(condition))
			{
				strSql += " WHERE " + condition;
			}
			if (!string.IsNullOrEmpty(order))
			{
				strSql += " ORDER BY " + order;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(strSql);
			IList<DictWorldBossRankReward> list = new List<DictWorldBossRankReward>();
            while (query.Step())
            {
                DictWorldBossRankReward model = GenerateModel(query);
                list.Add(model);
            }
            query.Release();
            query = null;
			CacheManager.Set(cacheKey, list);
			return list;
        }
    }
}
