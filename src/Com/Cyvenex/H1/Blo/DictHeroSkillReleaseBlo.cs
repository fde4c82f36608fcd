/*
 * Queries skill release rows from DictHeroSkillReleaseDao by skill id: a comma list of ids, one
 * id, or all rows.
 */
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Blo
{
    public class DictHeroSkillReleaseBlo
    {
        public DictHeroSkillReleaseBlo()
        {
        }

        /// <summary>
        /// 获得所有的
        /// </summary>
        public static List<DictHeroSkillRelease> GetAll(string skillIdRange)
        {
            return (List<DictHeroSkillRelease>)DictHeroSkillReleaseDao.GetList(string.Format("HSId in ({0})", skillIdRange), string.Empty);
        }

        public static IList<DictHeroSkillRelease> GetAll()
        {
            return DictHeroSkillReleaseDao.GetList(string.Empty, string.Empty);
        }

        /// <summary>
        /// 获取技能的技能释放列表
        /// </summary>
        /// <returns>The skill release by skill identifier.</returns>
        /// <param name="skillId">Skill identifier.</param>
        public static List<DictHeroSkillRelease> GetReleasesBySkillId(int skillId)
        {
            // Only this query passes a second GetList argument, ReleaseTime; the sibling calls
            // pass an empty string there. Skill id 3 gives the filter "HSId=3".
            return (List<DictHeroSkillRelease>)DictHeroSkillReleaseDao.GetList("HSId=" + skillId, "ReleaseTime");
        }
    }
}
