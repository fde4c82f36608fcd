/*
 * Loads rows of the Dict_Hero_Skill_Select_Target SQLite table into DictHeroSkillSelectTarget
 * objects and keeps each result in CacheManager so that repeat requests skip the database.
 * GetModel fetches one row by HSSTId and GetList runs a select that can be filtered and ordered.
 * Both look in the cache first. On a miss they query, turn each row into a model through
 * GenerateModel, release the query and store the result under a key that starts with CACHE_KEY.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictHeroSkillSelectTarget Dao (table Dict_Hero_Skill_Select_Target)
    /// </summary>
    public class DictHeroSkillSelectTargetDao
    {
        /// <summary>
        /// Prefix of every cache key this class writes, which keeps its entries apart from those of
        /// other tables; id 7, for example, gives "DictHeroSkillSelectTarget_7".
        /// </summary>
        private static readonly string CACHE_KEY = "DictHeroSkillSelectTarget";

        /// <summary>
        /// Copies the row the query currently points at, so call it only after Step has returned
        /// true and before Release.
        /// </summary>
        private static DictHeroSkillSelectTarget GenerateModel(SQLiteQuery sqliteQuery)
        {
            // IsMaster becomes true for any nonzero stored integer: 0 gives false, while 1 or 2
            // give true.
            return new DictHeroSkillSelectTarget
            {
                HSSTId = sqliteQuery.GetInteger("HSSTId"),
                HSRId = sqliteQuery.GetInteger("HSRId"),
                STId = sqliteQuery.GetInteger("STId"),
                SSTId = sqliteQuery.GetInteger("SSTId"),
                SelectNum = sqliteQuery.GetInteger("SelectNum"),
                ValType = sqliteQuery.GetString("ValType"),
                IsMaster = sqliteQuery.GetInteger("IsMaster") != 0,
                TargetNum = sqliteQuery.GetInteger("TargetNum"),
            };
        }

        /// <summary>
        /// 获取实体 (by HSSTId; a missing row is cached as null)
        /// </summary>
        public static DictHeroSkillSelectTarget GetModel(int id)
        {
            string memKey = CACHE_KEY + "_" + id;
            // A hit depends on the key existing, not on the value being non-null, so a null stored
            // for an absent id is returned again without a new query.
            if(CacheManager.IsExist(memKey))
            {
                return (DictHeroSkillSelectTarget)CacheManager.Get(memKey);
            }

            DictHeroSkillSelectTarget model = null;
            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query("SELECT HSSTId,HSRId,STId,SSTId,SelectNum,ValType,IsMaster,TargetNum FROM Dict_Hero_Skill_Select_Target WHERE HSSTId=?1");
            sqliteQuery.Bind(id);
            // Only the first matching row is read; if Step finds none, model stays null.
            if(sqliteQuery.Step())
            {
                model = GenerateModel(sqliteQuery);
            }
            sqliteQuery.Release();

            CacheManager.Set(memKey, model);
            return model;
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictHeroSkillSelectTarget> GetList(string where, string order)
        {
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictHeroSkillSelectTarget>)CacheManager.Get(memkey);
            }

            string sql = "SELECT HSSTId,HSRId,STId,SSTId,SelectNum,ValType,IsMaster,TargetNum FROM Dict_Hero_Skill_Select_Target";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictHeroSkillSelectTarget> list = new List<DictHeroSkillSelectTarget>();
            // Rows are added in the order the query returns them; when nothing matches, the empty
            // list is still cached and returned.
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
