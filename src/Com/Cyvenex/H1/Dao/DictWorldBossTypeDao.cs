/*
 * Looks up world boss type descriptions, pairing each WTId with its TypeDesc text, and caches each
 * lookup result in CacheManager. GetModel returns the single row for one WTId, and GetList returns
 * rows matching an optional WHERE clause and ORDER BY expression. Both follow the same flow: cache
 * check, SqliteGate query, row mapping through GenerateModel, Release, then cache store.
 */
using System.Collections;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    public class DictWorldBossTypeDao
    {
		static readonly string TABLE_NAME = "DictWorldBossType";

		private static DictWorldBossType GenerateModel(SQLiteQuery query)
        {
            return new DictWorldBossType()
            {
                WTId = query.GetInteger("WTId"),
				TypeDesc = query.GetString("TypeDesc"),
			};
        }

		public static DictWorldBossType GetModel(int wTId)
        {
			string cacheKey = TABLE_NAME +"_"+ wTId;

			if (CacheManager.IsExist(cacheKey))
			{
				object cacheModel = CacheManager.Get(cacheKey);
				if (cacheModel != null)
				{
					return (DictWorldBossType)cacheModel;
				}
				return null;
			}

            DictWorldBossType model = null;
            string strSql = "SELECT WTId,TypeDesc FROM Dict_WorldBoss_Type WHERE WTId=" + wTId;
            SQLiteQuery query = SqliteGate.GetDao().Query(strSql);
            // Only the first returned row is mapped; if no row comes back, model stays null.
            if (query.Step())
            {
                model = GenerateModel(query);
            }
            query.Release();
            query = null;
            CacheManager.Set(cacheKey, model);
            return model;
        }

        public static IList<DictWorldBossType> GetList(string condition, string order)
        {
			// Parts are appended to the key in order: condition "WTId>2" with order "WTId" gives
			// DictWorldBossType_WTId>2_WTId, and an empty or null part adds nothing.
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
				return (IList<DictWorldBossType>)CacheManager.Get(cacheKey);
			}

			// condition and order are spliced verbatim after WHERE and ORDER BY, so callers must
			// pass valid SQLite fragments without those keywords.
			string strSql = "SELECT WTId,TypeDesc FROM Dict_WorldBoss_Type";
			if (!string.IsNullOrEmpty(condition))
			{
				strSql += " WHERE " + condition;
			}
			if (!string.IsNullOrEmpty(order))
			{
				strSql += " ORDER BY " + order;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(strSql);
			IList<DictWorldBossType> list = new List<DictWorldBossType>();
            while (query.Step())
            {
                DictWorldBossType model = GenerateModel(query);
                list.Add(model);
            }
            query.Release();
            query = null;
			CacheManager.Set(cacheKey, list);
			return list;
        }
    }
}
