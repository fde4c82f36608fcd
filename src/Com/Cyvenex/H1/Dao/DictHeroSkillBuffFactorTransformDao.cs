/*
 * Loads Dict_Hero_Skill_Buff_Factor_Transform rows as DictHeroSkillBuffFactorTransform objects
 * through GetList. GetList checks CacheManager under a key built from its filter and sort text and
 * queries SQLite only on a miss. It maps each row with GenerateModel and caches the list after
 * releasing the query.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictHeroSkillBuffFactorTransform Dao (table Dict_Hero_Skill_Buff_Factor_Transform)
    /// </summary>
    public class DictHeroSkillBuffFactorTransformDao
    {
        private static readonly string CACHE_KEY = "DictHeroSkillBuffFactorTransform";

        /// <summary>
        /// TransformPercent is read with GetDouble, so fractional values keep their decimals; the
        /// three ids are integers.
        /// </summary>
        private static DictHeroSkillBuffFactorTransform GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictHeroSkillBuffFactorTransform
            {
                HSBFTId = sqliteQuery.GetInteger("HSBFTId"),
                HSBFId = sqliteQuery.GetInteger("HSBFId"),
                TransformPropId = sqliteQuery.GetInteger("TransformPropId"),
                TransformPercent = sqliteQuery.GetDouble("TransformPercent"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictHeroSkillBuffFactorTransform> GetList(string where, string order)
        {
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            // The cache check comes before any SQL is built, so a hit costs only the key
            // concatenation above.
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictHeroSkillBuffFactorTransform>)CacheManager.Get(memkey);
            }

            string sql = "SELECT HSBFTId,HSBFId,TransformPropId,TransformPercent FROM Dict_Hero_Skill_Buff_Factor_Transform";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            // The query opened here is released only after the loop has read every row.
            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictHeroSkillBuffFactorTransform> list = new List<DictHeroSkillBuffFactorTransform>();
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
