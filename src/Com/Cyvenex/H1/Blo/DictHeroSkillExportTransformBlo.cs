/*
 * Looks up export transform rows through DictHeroSkillExprotTransformDao, keyed on HSEId. The key
 * can be a comma list of ids, a single id, or omitted to get the whole set.
 */
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Blo
{
    public class DictHeroSkillExportTransformBlo
    {
        public DictHeroSkillExportTransformBlo()
        {
        }

        /// <summary>
        /// 获得所有的
        /// </summary>
        public static List<DictHeroSkillExprotTransform> GetAll(string exportIdList)
        {
            // "4,9" becomes "HSEId in (4,9)". The cast to List throws InvalidCastException if the
            // Dao returns some other IList type.
            return (List<DictHeroSkillExprotTransform>)DictHeroSkillExprotTransformDao.GetList(string.Format("HSEId in ({0})", exportIdList), string.Empty);
        }

        public static IList<DictHeroSkillExprotTransform> GetAll()
        {
            return DictHeroSkillExprotTransformDao.GetList(string.Empty, string.Empty);
        }

        /// <summary>
        /// 获取技能输出的转换列表
        /// </summary>
        /// <returns>The export trans.</returns>
        /// <param name="exportId">Export identifier.</param>
        public static List<DictHeroSkillExprotTransform> GetExportTrans(int exportId)
        {
            // Only the HSEId column is matched, so export id 7 gives "HSEId=7".
            return (List<DictHeroSkillExprotTransform>)DictHeroSkillExprotTransformDao.GetList("HSEId=" + exportId, string.Empty);
        }
    }
}
