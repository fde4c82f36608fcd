/*
 * Fetches skill export rows via DictHeroSkillExportDao by a list of HSRId values, by one HSRId, or
 * with no filter. The unfiltered GetAll returns the Dao's IList without a cast, while the other
 * two cast it to List.
 */
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Blo
{
    public class DictHeroSkillExportBlo
    {
        public DictHeroSkillExportBlo()
        {
        }

        /// <summary>
        /// 获得所有的
        /// </summary>
        public static List<DictHeroSkillExport> GetAll(string idrange)
        {
            return (List<DictHeroSkillExport>)DictHeroSkillExportDao.GetList(string.Format("HSRId in ({0})", idrange), string.Empty);
        }

        public static IList<DictHeroSkillExport> GetAll()
        {
            return DictHeroSkillExportDao.GetList(string.Empty, string.Empty);
        }

        /// <summary>
        /// 获取技能释放的输出列表
        /// </summary>
        /// <returns>The skill exports of the release.</returns>
        /// <param name="releaseId">Release identifier.</param>
        public static List<DictHeroSkillExport> GetSkillExportOfRelease(int releaseId)
        {
            // A release id of 12 yields the filter "HSRId=12", so every export row of that release
            // comes back.
            return (List<DictHeroSkillExport>)DictHeroSkillExportDao.GetList("HSRId=" + releaseId, string.Empty);
        }
    }
}
