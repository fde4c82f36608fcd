/*
 * Loads Dict_Hero_Skill_Projectile rows into DictHeroSkillProjectile objects through GetList.
 * GetList builds a cache key and a SELECT from the same optional filter and sort text and returns
 * the CacheManager entry when one exists. Otherwise it maps each row with GenerateModel, releases
 * the query and caches the list for later calls with identical arguments.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictHeroSkillProjectile Dao (table Dict_Hero_Skill_Projectile)
    /// </summary>
    public class DictHeroSkillProjectileDao
    {
        private static readonly string CACHE_KEY = "DictHeroSkillProjectile";

        /// <summary>
        /// Speed, CollideRadius, the default and target X and Y coordinates, and
        /// CollideExportAddition are read as doubles; CollideNum and the ids are read as integers.
        /// Every name read here must be in the SELECT below.
        /// </summary>
        private static DictHeroSkillProjectile GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictHeroSkillProjectile
            {
                HSPId = sqliteQuery.GetInteger("HSPId"),
                Speed = sqliteQuery.GetDouble("Speed"),
                CollideRadius = sqliteQuery.GetDouble("CollideRadius"),
                CollideNum = sqliteQuery.GetInteger("CollideNum"),
                ProjectileDefaultX = sqliteQuery.GetDouble("ProjectileDefaultX"),
                ProjectileDefaultY = sqliteQuery.GetDouble("ProjectileDefaultY"),
                TargetX = sqliteQuery.GetDouble("TargetX"),
                TargetY = sqliteQuery.GetDouble("TargetY"),
                PTId = sqliteQuery.GetInteger("PTId"),
                PCId = sqliteQuery.GetInteger("PCId"),
                HSRId = sqliteQuery.GetInteger("HSRId"),
                CollideExportAddition = sqliteQuery.GetDouble("CollideExportAddition"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictHeroSkillProjectile> GetList(string where, string order)
        {
            // For where "PTId=2" and order "HSPId", the key is
            // "DictHeroSkillProjectile_PTId=2_HSPId". Key text is compared exactly, so spacing or
            // case changes create a separate entry.
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictHeroSkillProjectile>)CacheManager.Get(memkey);
            }

            string sql = "SELECT HSPId,Speed,CollideRadius,CollideNum,ProjectileDefaultX,ProjectileDefaultY,TargetX,TargetY,PTId,PCId,HSRId,CollideExportAddition FROM Dict_Hero_Skill_Projectile";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictHeroSkillProjectile> list = new List<DictHeroSkillProjectile>();
            // Each successful Step yields one row for GenerateModel, and the loop ends when Step
            // returns false.
            while(sqliteQuery.Step())
            {
                list.Add(GenerateModel(sqliteQuery));
            }
            sqliteQuery.Release();

            // The list is stored after Release, and an empty result is stored as an empty list.
            CacheManager.Set(memkey, list);
            return list;
        }
    }
}
