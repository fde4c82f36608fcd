/*
 * Fetches weak drop dictionary rows for world bosses and memoizes them in CacheManager. Each row
 * carries a WTId, a Year/Month/Day triple, item identifiers and an OrderId. GetModel keys a single
 * row by WWDId, while GetList takes optional SQL filter and sort fragments and returns the whole
 * matching set. Both consult the cache before opening a query through SqliteGate, and both store
 * whatever they produced, null or empty included, before returning it.
 */
using System.Collections;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    public class DictWorldBossWeakDropDao
    {
		static readonly string TABLE_NAME = "DictWorldBossWeakDrop";

		/// <summary>
		/// Values are looked up by column name, so the names read here must stay in step with the
		/// SELECT lists in GetModel and GetList.
		/// </summary>
		private static DictWorldBossWeakDrop GenerateModel(SQLiteQuery query)
        {
            return new DictWorldBossWeakDrop()
            {
                WWDId = query.GetInteger("WWDId"),
                WTId = query.GetInteger("WTId"),
                Year = query.GetInteger("Year"),
                Month = query.GetInteger("Month"),
                Day = query.GetInteger("Day"),
                ClassId = query.GetInteger("ClassId"),
                PropId = query.GetInteger("PropId"),
                ObjId = query.GetInteger("ObjId"),
				OrderId = query.GetInteger("OrderId"),
			};
        }

		public static DictWorldBossWeakDrop GetModel(int wWDId)
        {
			string cacheKey = TABLE_NAME +"_"+ wWDId;

			if (CacheManager.IsExist(cacheKey))
			{
				object cacheModel = CacheManager.Get(cacheKey);
				if (cacheModel != null)
				{
					return (DictWorldBossWeakDrop)cacheModel;
				}
				// Reached when a previous call cached null because no row had this WWDId.
				return null;
			}

            DictWorldBossWeakDrop model = null;
            string strSql = "SELECT WWDId,WTId,Year,Month,Day,ClassId,PropId,ObjId,OrderId FROM Dict_WorldBoss_Weak_Drop WHERE WWDId=" + wWDId;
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

        public static IList<DictWorldBossWeakDrop> GetList(string condition, string order)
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

			// A cached list is returned as is, so rows matching this condition are read from the
			// database only on the first call with this key.
			if (CacheManager.IsExist(cacheKey))
			{
				return (IList<DictWorldBossWeakDrop>)CacheManager.Get(cacheKey);
			}

			string strSql = "SELECT WWDId,WTId,Year,Month,Day,ClassId,PropId,ObjId,OrderId FROM Dict_WorldBoss_Weak_Drop";
			if (!string.IsNullOrEmpty(condition))
			{
				strSql += " WHERE " + condition;
			}
			if (!string.IsNullOrEmpty(order))
			{
				strSql += " ORDER BY " + order;
			}
			SQLiteQuery query = SqliteGate.GetDao().Query(strSql);
			IList<DictWorldBossWeakDrop> list = new List<DictWorldBossWeakDrop>();
            while (query.Step())
            {
                DictWorldBossWeakDrop model = GenerateModel(query);
                list.Add(model);
            }
            query.Release();
            query = null;
			CacheManager.Set(cacheKey, list);
			return list;
        }
    }
}
