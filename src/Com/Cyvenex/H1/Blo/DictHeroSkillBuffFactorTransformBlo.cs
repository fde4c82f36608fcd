/*
 * Reads buff factor transform rows through DictHeroSkillBuffFactorTransformDao in three ways: all
 * rows, rows whose HSBFId is in a comma list the caller supplies, or rows for one HSBFId. Every
 * method is static and holds no state.
 */
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Blo
{
    public class DictHeroSkillBuffFactorTransformBlo
    {
        public DictHeroSkillBuffFactorTransformBlo()
        {
        }

        /// <summary>
        /// 获得所有的
        /// </summary>
        public static List<DictHeroSkillBuffFactorTransform> GetAll(string buffFactorIdList)
        {
            // The id list is spliced into the filter exactly as given, so "3,5,8" becomes "HSBFId
            // in (3,5,8)". The cast throws InvalidCastException if the Dao's IList is not a List.
            return (List<DictHeroSkillBuffFactorTransform>)DictHeroSkillBuffFactorTransformDao.GetList(string.Format("HSBFId in ({0})", buffFactorIdList), string.Empty);
        }

        public static List<DictHeroSkillBuffFactorTransform> GetAll()
        {
            return (List<DictHeroSkillBuffFactorTransform>)DictHeroSkillBuffFactorTransformDao.GetList(string.Empty, string.Empty);
        }

        /// <summary>
        /// 根据因子Id获取因子转换列表
        /// </summary>
        /// <returns>The factor transform by factor identifier.</returns>
        /// <param name="factorId">Factor identifier.</param>
        public static List<DictHeroSkillBuffFactorTransform> GetFactorTransformByFactorId(int factorId)
        {
            return (List<DictHeroSkillBuffFactorTransform>)DictHeroSkillBuffFactorTransformDao.GetList("HSBFId=" + factorId, string.Empty);
        }
    }
}
