/*
 * Reads Dict_Hero_Skill_Buff_Factor rows into DictHeroSkillBuffFactor objects through GetList,
 * caching each distinct pair of filter and sort text in CacheManager. The key and the SQL are
 * built from the same where and order strings. A given pair therefore runs its query once, and
 * later calls with that pair are answered from the cache.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictHeroSkillBuffFactor Dao (table Dict_Hero_Skill_Buff_Factor)
    /// </summary>
    public class DictHeroSkillBuffFactorDao
    {
        private static readonly string CACHE_KEY = "DictHeroSkillBuffFactor";

        /// <summary>
        /// DefaultBFNum and GrowUpNum are read as integers; ValType is kept as the stored string,
        /// with no conversion.
        /// </summary>
        private static DictHeroSkillBuffFactor GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictHeroSkillBuffFactor
            {
                HSBFId = sqliteQuery.GetInteger("HSBFId"),
                HSBId = sqliteQuery.GetInteger("HSBId"),
                BFId = sqliteQuery.GetInteger("BFId"),
                DefaultBFNum = sqliteQuery.GetInteger("DefaultBFNum"),
                GrowUpNum = sqliteQuery.GetInteger("GrowUpNum"),
                ValType = sqliteQuery.GetString("ValType"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictHeroSkillBuffFactor> GetList(string where, string order)
        {
            // Both strings are optional. With null or empty values the key stays
            // "DictHeroSkillBuffFactor" and the SELECT has no WHERE or ORDER BY, so the whole
            // table is read.
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictHeroSkillBuffFactor>)CacheManager.Get(memkey);
            }

            string sql = "SELECT HSBFId,HSBId,BFId,DefaultBFNum,GrowUpNum,ValType FROM Dict_Hero_Skill_Buff_Factor";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictHeroSkillBuffFactor> list = new List<DictHeroSkillBuffFactor>();
            // The loop runs until Step returns false, so zero matches produce an empty list rather
            // than null.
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
