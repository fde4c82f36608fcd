/*
 * Loads Dict_Hero_Skill_Release rows into DictHeroSkillRelease objects through GetList, with
 * CacheManager holding one list per distinct filter and sort text. The 18 columns in the SELECT
 * match the 18 fields GenerateModel fills by column name. A miss runs the query, maps each row,
 * releases the query and caches the list. A hit returns the stored list without a query.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictHeroSkillRelease Dao (table Dict_Hero_Skill_Release)
    /// </summary>
    public class DictHeroSkillReleaseDao
    {
        private static readonly string CACHE_KEY = "DictHeroSkillRelease";

        /// <summary>
        /// IsBreak is true for any nonzero integer. BuffHitPercent, BuffHitPercentCorrect,
        /// EffectDistance, EffectRange, BoomRadius and ReleaseTime are read as doubles, and the two
        /// audio names are read as strings.
        /// </summary>
        private static DictHeroSkillRelease GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictHeroSkillRelease
            {
                HSRId = sqliteQuery.GetInteger("HSRId"),
                HSId = sqliteQuery.GetInteger("HSId"),
                ReleaseTime = sqliteQuery.GetDouble("ReleaseTime"),
                NeedSkillLevel = sqliteQuery.GetInteger("NeedSkillLevel"),
                SelfSOId = sqliteQuery.GetInteger("SelfSOId"),
                TargetSOId = sqliteQuery.GetInteger("TargetSOId"),
                IsBreak = sqliteQuery.GetInteger("IsBreak") != 0,
                ProjectileARId = sqliteQuery.GetInteger("ProjectileARId"),
                TerrainARId = sqliteQuery.GetInteger("TerrainARId"),
                BeHitARId = sqliteQuery.GetInteger("BeHitARId"),
                SBALId = sqliteQuery.GetInteger("SBALId"),
                BuffHitPercent = sqliteQuery.GetDouble("BuffHitPercent"),
                BuffHitPercentCorrect = sqliteQuery.GetDouble("BuffHitPercentCorrect"),
                EffectDistance = sqliteQuery.GetDouble("EffectDistance"),
                EffectRange = sqliteQuery.GetDouble("EffectRange"),
                BoomRadius = sqliteQuery.GetDouble("BoomRadius"),
                BeHitAudio = sqliteQuery.GetString("BeHitAudio"),
                AttackAudio = sqliteQuery.GetString("AttackAudio"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictHeroSkillRelease> GetList(string where, string order)
        {
            // GetList("HSId=9", "NeedSkillLevel") uses the key
            // "DictHeroSkillRelease_HSId=9_NeedSkillLevel"; a later call with exactly those
            // strings returns the cached list.
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictHeroSkillRelease>)CacheManager.Get(memkey);
            }

            // where and order are inserted verbatim after " WHERE " and " ORDER BY ", so they must
            // be valid SQL clause bodies against this table's columns.
            string sql = "SELECT HSRId,HSId,ReleaseTime,NeedSkillLevel,SelfSOId,TargetSOId,IsBreak,ProjectileARId,TerrainARId,BeHitARId,SBALId,BuffHitPercent,BuffHitPercentCorrect,EffectDistance,EffectRange,BoomRadius,BeHitAudio,AttackAudio FROM Dict_Hero_Skill_Release";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictHeroSkillRelease> list = new List<DictHeroSkillRelease>();
            while(sqliteQuery.Step())
            {
                list.Add(GenerateModel(sqliteQuery));
            }
            sqliteQuery.Release();

            // The list is cached only after Release; zero matches are cached as an empty list.
            CacheManager.Set(memkey, list);
            return list;
        }
    }
}
