/*
 * Reads Dict_Hero_Skill_Exprot_Transform rows into DictHeroSkillExprotTransform objects through
 * GetList, caching each result in CacheManager. The optional filter and sort strings serve both as
 * parts of the cache key and as the WHERE and ORDER BY clauses. A miss queries SQLite, maps each
 * row with GenerateModel and releases the query before the list is stored.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictHeroSkillExprotTransform Dao (table Dict_Hero_Skill_Exprot_Transform)
    /// </summary>
    public class DictHeroSkillExprotTransformDao
    {
        private static readonly string CACHE_KEY = "DictHeroSkillExprotTransform";

        /// <summary>
        /// TransformPercent and GrowUpPercent are read with GetDouble; HSETId, HSEId and
        /// TransformPropId are read as integers.
        /// </summary>
        private static DictHeroSkillExprotTransform GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictHeroSkillExprotTransform
            {
                HSETId = sqliteQuery.GetInteger("HSETId"),
                HSEId = sqliteQuery.GetInteger("HSEId"),
                TransformPropId = sqliteQuery.GetInteger("TransformPropId"),
                TransformPercent = sqliteQuery.GetDouble("TransformPercent"),
                GrowUpPercent = sqliteQuery.GetDouble("GrowUpPercent"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictHeroSkillExprotTransform> GetList(string where, string order)
        {
            // With where "HSEId=4" and no order, the key is
            // "DictHeroSkillExprotTransform_HSEId=4". It has no trailing underscore because the
            // order part is added only when the order is non-empty.
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictHeroSkillExprotTransform>)CacheManager.Get(memkey);
            }

            string sql = "SELECT HSETId,HSEId,TransformPropId,TransformPercent,GrowUpPercent FROM Dict_Hero_Skill_Exprot_Transform";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictHeroSkillExprotTransform> list = new List<DictHeroSkillExprotTransform>();
            // Adds one model per row returned, in the order the query yields them.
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
