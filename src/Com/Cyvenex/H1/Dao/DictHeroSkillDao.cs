/*
 * Reads hero skill definitions from Dict_Hero_Skill into DictHeroSkill objects through GetList,
 * and CacheManager memoizes each list under a key made from the filter and sort text. The 26
 * columns in the SELECT are the ones GenerateModel reads by name, so the two must change together.
 * On a miss, GetList runs the query, maps each row, releases the query and stores the list. On a
 * hit it skips the database.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictHeroSkill Dao (table Dict_Hero_Skill)
    /// </summary>
    public class DictHeroSkillDao
    {
        private static readonly string CACHE_KEY = "DictHeroSkill";

        /// <summary>
        /// The timing columns are read as doubles: AnimationTime, ReleaseTime, the four CD times
        /// and the pause start and end. ReplaceNormalAttack and CanBeSilence are true for any
        /// nonzero integer, so only a stored 0 gives false.
        /// </summary>
        private static DictHeroSkill GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictHeroSkill
            {
                HSId = sqliteQuery.GetInteger("HSId"),
                SCId = sqliteQuery.GetInteger("SCId"),
                HeroId = sqliteQuery.GetInteger("HeroId"),
                SkillName = sqliteQuery.GetString("SkillName"),
                SkillDesc = sqliteQuery.GetString("SkillDesc"),
                SkillSeq = sqliteQuery.GetInteger("SkillSeq"),
                AnimationTime = sqliteQuery.GetDouble("AnimationTime"),
                ReleaseTime = sqliteQuery.GetDouble("ReleaseTime"),
                CDTime = sqliteQuery.GetDouble("CDTime"),
                BeforeCDTime = sqliteQuery.GetDouble("BeforeCDTime"),
                AfterCDTime = sqliteQuery.GetDouble("AfterCDTime"),
                StartCDTime = sqliteQuery.GetDouble("StartCDTime"),
                SelectTargetRange = sqliteQuery.GetInteger("SelectTargetRange"),
                HeroAnimation = sqliteQuery.GetString("HeroAnimation"),
                LessThanHeroLevel = sqliteQuery.GetInteger("LessThanHeroLevel"),
                DefaultFightExp = sqliteQuery.GetInteger("DefaultFightExp"),
                GrowUpFightExp = sqliteQuery.GetInteger("GrowUpFightExp"),
                ReleaseWeight = sqliteQuery.GetInteger("ReleaseWeight"),
                PauseStartTime = sqliteQuery.GetDouble("PauseStartTime"),
                PauseEndTime = sqliteQuery.GetDouble("PauseEndTime"),
                HQId = sqliteQuery.GetInteger("HQId"),
                ReplaceNormalAttack = sqliteQuery.GetInteger("ReplaceNormalAttack") != 0,
                CanBeSilence = sqliteQuery.GetInteger("CanBeSilence") != 0,
                ResourceName = sqliteQuery.GetString("ResourceName"),
                SkillAudio = sqliteQuery.GetString("SkillAudio"),
                SkillImage = sqliteQuery.GetString("SkillImage"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictHeroSkill> GetList(string where, string order)
        {
            // GetList("HeroId=5", "SkillSeq") is cached under "DictHeroSkill_HeroId=5_SkillSeq". A
            // call with order "SkillSeq DESC" makes a different key and runs its own query.
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictHeroSkill>)CacheManager.Get(memkey);
            }

            string sql = "SELECT HSId,SCId,HeroId,SkillName,SkillDesc,SkillSeq,AnimationTime,ReleaseTime,CDTime,BeforeCDTime,AfterCDTime,StartCDTime,SelectTargetRange,HeroAnimation,LessThanHeroLevel,DefaultFightExp,GrowUpFightExp,ReleaseWeight,PauseStartTime,PauseEndTime,HQId,ReplaceNormalAttack,CanBeSilence,ResourceName,SkillAudio,SkillImage FROM Dict_Hero_Skill";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictHeroSkill> list = new List<DictHeroSkill>();
            while(sqliteQuery.Step())
            {
                list.Add(GenerateModel(sqliteQuery));
            }
            sqliteQuery.Release();

            // The list is stored after Release. An empty list is stored as well, so a filter with
            // no rows is also served from the cache afterwards.
            CacheManager.Set(memkey, list);
            return list;
        }
    }
}
