/*
 * Fetches Dict_Hero_Quality_Equip rows as DictHeroQualityEquip objects through GetList, which
 * caches each result in CacheManager under a key built from its filter and sort text. On a miss it
 * builds the SELECT from the same text, maps every row with GenerateModel and releases the query
 * before caching. On a hit the database is not queried.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictHeroQualityEquip Dao (table Dict_Hero_Quality_Equip)
    /// </summary>
    public class DictHeroQualityEquipDao
    {
        private static readonly string CACHE_KEY = "DictHeroQualityEquip";

        private static DictHeroQualityEquip GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictHeroQualityEquip
            {
                HQGId = sqliteQuery.GetInteger("HQGId"),
                HeroId = sqliteQuery.GetInteger("HeroId"),
                HQId = sqliteQuery.GetInteger("HQId"),
                EquipLocation = sqliteQuery.GetInteger("EquipLocation"),
                GoodsId = sqliteQuery.GetInteger("GoodsId"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictHeroQualityEquip> GetList(string where, string order)
        {
            // With where "HeroId=3 AND HQId=2" and order "EquipLocation", the key becomes
            // "DictHeroQualityEquip_HeroId=3 AND HQId=2_EquipLocation".
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictHeroQualityEquip>)CacheManager.Get(memkey);
            }

            string sql = "SELECT HQGId,HeroId,HQId,EquipLocation,GoodsId FROM Dict_Hero_Quality_Equip";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictHeroQualityEquip> list = new List<DictHeroQualityEquip>();
            // Step moves forward one row per call and returns false after the last row, so the
            // loop adds one model for each matching row.
            while(sqliteQuery.Step())
            {
                list.Add(GenerateModel(sqliteQuery));
            }
            sqliteQuery.Release();

            // The list is cached only after Release, and an empty list is cached like any other
            // result.
            CacheManager.Set(memkey, list);
            return list;
        }
    }
}
