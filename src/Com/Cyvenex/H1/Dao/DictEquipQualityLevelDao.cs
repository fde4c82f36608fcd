/*
 * Loads Dict_Equip_Quality_Level rows as DictEquipQualityLevel objects. GetList adds
 * caller-supplied WHERE and ORDER BY text to a fixed SELECT and turns each row into an object
 * through GenerateModel. It stores the list in CacheManager under a key formed from the same
 * arguments, so later calls with a present key are answered from the cache.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictEquipQualityLevel Dao (table Dict_Equip_Quality_Level)
    /// </summary>
    public class DictEquipQualityLevelDao
    {
        private static readonly string CACHE_KEY = "DictEquipQualityLevel";

        /// <summary>
        /// Reads the current row and must run after a Step that returned true and before Release;
        /// EnchantingName is read as text, the rest as integers.
        /// </summary>
        private static DictEquipQualityLevel GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictEquipQualityLevel
            {
                EQLId = sqliteQuery.GetInteger("EQLId"),
                GQId = sqliteQuery.GetInteger("GQId"),
                LevelNum = sqliteQuery.GetInteger("LevelNum"),
                ExpNum = sqliteQuery.GetInteger("ExpNum"),
                EnchantingName = sqliteQuery.GetString("EnchantingName"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictEquipQualityLevel> GetList(string where, string order)
        {
            // Example: where "GQId=3" and order "LevelNum" give the key
            // DictEquipQualityLevel_GQId=3_LevelNum.
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictEquipQualityLevel>)CacheManager.Get(memkey);
            }

            // With that example the SQL becomes "... WHERE GQId=3 ORDER BY LevelNum"; a null or
            // empty argument drops its clause.
            string sql = "SELECT EQLId,GQId,LevelNum,ExpNum,EnchantingName FROM Dict_Equip_Quality_Level";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictEquipQualityLevel> list = new List<DictEquipQualityLevel>();
            // If nothing matches, the list stays empty and is still cached.
            while(sqliteQuery.Step())
            {
                list.Add(GenerateModel(sqliteQuery));
            }
            sqliteQuery.Release();

            CacheManager.Set(memkey, list);
            return list;
        }
    }
}
