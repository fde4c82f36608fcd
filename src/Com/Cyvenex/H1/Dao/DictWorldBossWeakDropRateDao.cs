/*
 * Reads world boss weak drop rate rows and caches them through CacheManager. Each row ties an
 * OrderId, BossId and Lev to a Rate, a MinMolecule to MaxMolecule range and a DropMaxNum. GetModel
 * returns one row by WWDRId, and GetList returns each row matching optional SQL filter and
 * ordering text. Each method queries SqliteGate only when its cache key is absent and stores the
 * mapped result afterwards.
 */
using System.Collections;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    public class DictWorldBossWeakDropRateDao
    {
		static readonly string TABLE_NAME = "DictWorldBossWeakDropRate";

		private static DictWorldBossWeakDropRate GenerateModel(SQLiteQuery query)
        {
            return new DictWorldBossWeakDropRate()
            {
                WWDRId = query.GetInteger("WWDRId"),
                OrderId = query.GetInteger("OrderId"),
                BossId = query.GetInteger("BossId"),
                Lev = query.GetInteger("Lev"),
                Rate = query.GetInteger("Rate"),
                MinMolecule = query.GetInteger("MinMolecule"),
                MaxMolecule = query.GetInteger("MaxMolecule"),
				DropMaxNum = query.GetInteger("DropMaxNum"),
			};
        }

		public static DictWorldBossWeakDropRate GetModel(int wWDRId)
        {
			// The key combines the cache prefix with the id, so wWDRId 12 maps to
			// DictWorldBossWeakDropRate_12, apart from the other tables' entries.
			string cacheKey = TABLE_NAME +"_"+ wWDRId;

			if (CacheManager.IsExist(cacheKey))
			{
				object cacheModel = CacheManager.Get(cacheKey);
				if (cacheModel != null)
				{
					return (DictWorldBossWeakDropRate)cacheModel;
				}
				return null;
			}

            DictWorldBossWeakDropRate model = null;
            // The id is an int, so concatenating it yields a plain numeric literal in the WHERE
            // clause.
            string strSql = "SELECT WWDRId,OrderId,BossId,Lev,Rate,MinMolecule,MaxMolecule,DropMaxNum FROM Dict_WorldBoss_Weak_Drop_Rate WHERE WWDRId=" + wWDRId;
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

        public static IList<DictWorldBossWeakDropRate> GetList(string condition, string order)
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
				return (IList<DictWorldBossWeakDropRate>)CacheManager.Get(cacheKey);
			}

			string strSql = "SELECT WWDRId,OrderId,BossId,Lev,Rate,MinMolecule,MaxMolecule,DropMaxNum FROM Dict_WorldBoss_Weak_Drop_Rate";
			if (!string.IsNullOrEmpty(condition))
			{
				strSql += " WHERE " + condition;
			}
			if (!string.IsNullOrEmpty(order))
			{
				strSql += " ORDER BY " + order;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(strSql);
			IList<DictWorldBossWeakDropRate> list = new List<DictWorldBossWeakDropRate>();
            // Each successful Step maps one more row; when no row matches, the loop body never
            // runs and an empty list is cached and returned.
            while (query.Step())
            {
                DictWorldBossWeakDropRate model = GenerateModel(query);
                list.Add(model);
            }
            query.Release();
            query = null;
			CacheManager.Set(cacheKey, list);
			return list;
        }
    }
}
