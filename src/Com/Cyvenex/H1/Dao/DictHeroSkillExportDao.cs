/*
 * Loads Dict_Hero_Skill_Export rows into DictHeroSkillExport objects through GetList, which
 * memoizes each list in CacheManager keyed by the filter and sort text it received. On a miss, the
 * same text becomes the WHERE and ORDER BY of the SELECT. Every row then passes through
 * GenerateModel, and the query is released before the list is stored.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictHeroSkillExport Dao (table Dict_Hero_Skill_Export)
    /// </summary>
    public class DictHeroSkillExportDao
    {
        private static readonly string CACHE_KEY = "DictHeroSkillExport";

        /// <summary>
        /// All the ids, DefaultNum and GrowUpNum are read as integers; ValType is copied as text.
        /// </summary>
        private static DictHeroSkillExport GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictHeroSkillExport
            {
                HSEId = sqliteQuery.GetInteger("HSEId"),
                HSId = sqliteQuery.GetInteger("HSId"),
                STId = sqliteQuery.GetInteger("STId"),
                HSSTId = sqliteQuery.GetInteger("HSSTId"),
                HSRId = sqliteQuery.GetInteger("HSRId"),
                SEId = sqliteQuery.GetInteger("SEId"),
                DefaultNum = sqliteQuery.GetInteger("DefaultNum"),
                GrowUpNum = sqliteQuery.GetInteger("GrowUpNum"),
                ValType = sqliteQuery.GetString("ValType"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictHeroSkillExport> GetList(string where, string order)
        {
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            // A hit returns at once, so no SQL text is built and no query is opened.
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictHeroSkillExport>)CacheManager.Get(memkey);
            }

            string sql = "SELECT HSEId,HSId,STId,HSSTId,HSRId,SEId,DefaultNum,GrowUpNum,ValType FROM Dict_Hero_Skill_Export";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            // Step is called until it returns false. A filter that matches no rows leaves the list
            // empty, and that empty list is cached too.
            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictHeroSkillExport> list = new List<DictHeroSkillExport>();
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
