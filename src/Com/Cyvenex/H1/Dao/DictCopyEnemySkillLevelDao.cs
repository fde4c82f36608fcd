/*
 * Loads Dict_Copy_Enemy_Skill_Level rows as DictCopyEnemySkillLevel objects. GetList builds its
 * SQL from caller-supplied WHERE and ORDER BY text and maps each row with GenerateModel. It caches
 * the resulting list in CacheManager under a key formed from those arguments, so a repeated call
 * whose key exists is served without a query.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictCopyEnemySkillLevel Dao (table Dict_Copy_Enemy_Skill_Level)
    /// </summary>
    public class DictCopyEnemySkillLevelDao
    {
        private static readonly string CACHE_KEY = "DictCopyEnemySkillLevel";

        /// <summary>
        /// Copies the four integer columns of the current row and is only valid after a Step that
        /// returned true and before Release.
        /// </summary>
        private static DictCopyEnemySkillLevel GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictCopyEnemySkillLevel
            {
                CESId = sqliteQuery.GetInteger("CESId"),
                CEId = sqliteQuery.GetInteger("CEId"),
                HSId = sqliteQuery.GetInteger("HSId"),
                SkillLev = sqliteQuery.GetInteger("SkillLev"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictCopyEnemySkillLevel> GetList(string where, string order)
        {
            // Example: where "CEId=10" and order "SkillLev" give the key
            // DictCopyEnemySkillLevel_CEId=10_SkillLev.
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictCopyEnemySkillLevel>)CacheManager.Get(memkey);
            }

            // For that example the text becomes "... WHERE CEId=10 ORDER BY SkillLev"; an empty
            // argument drops its clause.
            string sql = "SELECT CESId,CEId,HSId,SkillLev FROM Dict_Copy_Enemy_Skill_Level";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictCopyEnemySkillLevel> list = new List<DictCopyEnemySkillLevel>();
            // An empty result gives an empty list, which is cached the same way as a filled one.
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
