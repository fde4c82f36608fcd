/*
 * Reads skill projectile rows through DictHeroSkillProjectileDao, matching on HSRId.
 * GetProjectileBySkillReleaseId narrows the matches to a single row.
 */
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Blo
{
    public class DictHeroSkillProjectileBlo
    {
        public DictHeroSkillProjectileBlo()
        {
        }

        /// <summary>
        /// 获得所有的
        /// </summary>
        public static List<DictHeroSkillProjectile> GetAll(string releaseIdRange)
        {
            // These ids are matched against HSRId, i.e. skill release ids.
            return (List<DictHeroSkillProjectile>)DictHeroSkillProjectileDao.GetList(string.Format("HSRId in ({0})", releaseIdRange), string.Empty);
        }

        /// <summary>
        /// This overload casts to List even though it returns IList, so a non-List result from the
        /// Dao throws here.
        /// </summary>
        public static IList<DictHeroSkillProjectile> GetAll()
        {
            return (List<DictHeroSkillProjectile>)DictHeroSkillProjectileDao.GetList(string.Empty, string.Empty);
        }

        /// <summary>
        /// 根据技能释放Id获取 projectile
        /// </summary>
        /// <returns>The projectile by skill release identifier.</returns>
        /// <param name="skillReleaseId">Skill release identifier.</param>
        public static DictHeroSkillProjectile GetProjectileBySkillReleaseId(int skillReleaseId)
        {
            List<DictHeroSkillProjectile> projectileList = (List<DictHeroSkillProjectile>)DictHeroSkillProjectileDao.GetList("HSRId=" + skillReleaseId, string.Empty);

            // A null or empty result maps to null, so callers must check for null rather than
            // expect an index error.
            if (projectileList == null || projectileList.Count == 0)
            {
                return null;
            }

            // When several rows share the release id, only the first in the Dao's order is
            // returned.
            return projectileList[0];
        }
    }
}
