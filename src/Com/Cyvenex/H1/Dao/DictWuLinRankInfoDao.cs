/*
 * Reads WuLin rank bands from the SQLite dictionary and caches them via CacheManager. Each band
 * has a WRId, a Min and Max bound and a DescName label. GetModel gives one band by WRId, and
 * GetList gives the bands matching optional filter and sort text. On a cache miss each method runs
 * its query through SqliteGate, maps rows with GenerateModel, releases the query and stores the
 * result.
 */
using System.Collections;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    public class DictWuLinRankInfoDao
    {
		static readonly string TABLE_NAME = "DictWuLinRankInfo";

		private static DictWuLinRankInfo GenerateModel(SQLiteQuery query)
        {
            return new DictWuLinRankInfo()
            {
                WRId = query.GetInteger("WRId"),
                Min = query.GetInteger("Min"),
                Max = query.GetInteger("Max"),
				DescName = query.GetString("DescName"),
			};
        }

		public static DictWuLinRankInfo GetModel(int wRId)
        {
			string cacheKey = TABLE_NAME +"_"+ wRId;

			// Existence is checked separately from the value because a stored null marks a WRId
			// with no row and must end the lookup here.
			if (CacheManager.IsExist(cacheKey))
			{
				object cacheModel = CacheManager.Get(cacheKey);
				if (cacheModel != null)
				{
					return (DictWuLinRankInfo)cacheModel;
				}
				return null;
			}

            DictWuLinRankInfo model = null;
            string strSql = "SELECT WRId,Min,Max,DescName FROM Dict_WuLin_RankInfo WHERE WRId=" + wRId;
            SQLiteQuery query = SqliteGate.GetDao().Query(strSql);
            if (query.Step())
            {
                model = GenerateModel(query);
            }
            query.Release();
            query = null;
            CacheManager.Set(cacheKey, model);
            return model;
        }

        public static IList<DictWuLinRankInfo> GetList(string condition, string order)
        {
			// With no condition and no order the key is just DictWuLinRankInfo, shared by every
			// call that asks for the full unordered table.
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
				return (IList<DictWuLinRankInfo>)CacheManager.Get(cacheKey);
			}

			string strSql = "SELECT WRId,Min,Max,DescName FROM Dict_WuLin_RankInfo";
			if (!string.IsNullOrEmpty(condition))
			{
				strSql += " WHERE " + condition;
			}
			if (!string.IsNullOrEmpty(order))
			{
				strSql += " ORDER BY " + order;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(strSql);
			IList<DictWuLinRankInfo> list = new List<DictWuLinRankInfo>();
            while (query.Step())
            {
                DictWuLinRankInfo model = GenerateModel(query);
                list.Add(model);
            }
            query.Release();
            query = null;
			CacheManager.Set(cacheKey, list);
			return list;
        }
    }
}
