/*
 * Reads WuLin reward rows and caches them in CacheManager. Each row gives a Min to Max range plus
 * ClassId, ObjId, PropId and ValNum. GetModel fetches one row by WRRId, and GetList fetches the
 * rows matching caller-supplied WHERE and ORDER BY fragments. Both return the cached value when
 * the key exists; otherwise they query SqliteGate, map rows through GenerateModel, release the
 * query and store the result.
 */
using System.Collections;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    public class DictWuLinRewardDao
    {
		static readonly string TABLE_NAME = "DictWuLinReward";

		private static DictWuLinReward GenerateModel(SQLiteQuery query)
        {
            return new DictWuLinReward()
            {
                WRRId = query.GetInteger("WRRId"),
                Min = query.GetInteger("Min"),
                Max = query.GetInteger("Max"),
                ClassId = query.GetInteger("ClassId"),
                ObjId = query.GetInteger("ObjId"),
                PropId = query.GetInteger("PropId"),
				ValNum = query.GetInteger("ValNum"),
			};
        }

		public static DictWuLinReward GetModel(int wRRId)
        {
			// The id name matches DictWorldBossRankRewardDao but the prefix differs, so WRRId 7
			// here is DictWuLinReward_7 and the two tables keep separate entries.
			string cacheKey = TABLE_NAME +"_"+ wRRId;

			if (CacheManager.IsExist(cacheKey))
			{
				object cacheModel = CacheManager.Get(cacheKey);
				if (cacheModel != null)
				{
					return (DictWuLinReward)cacheModel;
				}
				return null;
			}

            DictWuLinReward model = null;
            string strSql = "SELECT WRRId,Min,Max,ClassId,ObjId,PropId,ValNum FROM Dict_WuLin_Reward WHERE WRRId=" + wRRId;
            SQLiteQuery query = SqliteGate.GetDao().Query(strSql);
            if (query.Step())
            {
                model = GenerateModel(query);
            }
            query.Release();
            query = null;
            // Stored after Release, so an id with no row is cached as null and answered from the
            // cache next time.
            CacheManager.Set(cacheKey, model);
            return model;
        }

        public static IList<DictWuLinReward> GetList(string condition, string order)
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
				return (IList<DictWuLinReward>)CacheManager.Get(cacheKey);
			}

			string strSql = "SELECT WRRId,Min,Max,ClassId,ObjId,PropId,ValNum FROM Dict_WuLin_Reward";
			if (!string.IsNullOrEmpty(condition))
			{
				strSql += " WHERE " + condition;
			}
			if (!string.IsNullOrEmpty(order))
			{
				strSql += " ORDER BY " + order;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(strSql);
			IList<DictWuLinReward> list = new List<DictWuLinReward>();
            while (query.Step())
            {
                DictWuLinReward model = GenerateModel(query);
                list.Add(model);
            }
            query.Release();
            query = null;
			// The list is cached even when empty, so the same condition and order return it
			// without another query.
			CacheManager.Set(cacheKey, list);
			return list;
        }
    }
}
