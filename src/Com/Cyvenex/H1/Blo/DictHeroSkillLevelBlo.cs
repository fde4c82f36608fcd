using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Blo
{
    public class DictHeroSkillLevelBlo
    {
        public DictHeroSkillLevelBlo()
        {
        }

        /// <summary>
        /// 获得所有的
        /// </summary>
        public static List<DictHeroSkilllevelInfo> GetAll(string skillIdRange)
        {
            // The range is pasted into "HSId in (...)" and must be comma-separated skill ids.
            return (List<DictHeroSkilllevelInfo>)DictHeroSkilllevelInfoDao.GetList(string.Format("HSId in ({0})", skillIdRange), string.Empty);
        }

        public static List<DictHeroSkilllevelInfo> GetAll()
        {
            return (List<DictHeroSkilllevelInfo>)DictHeroSkilllevelInfoDao.GetList(string.Empty, string.Empty);
        }

        /// <summary>
        /// 获取技能的级别信息
        /// </summary>
        /// <returns>The skill level info.</returns>
        /// <param name="skillId">Skill identifier.</param>
        public static List<DictHeroSkilllevelInfo> GetSkillLevelInfo(int skillId)
        {
            // One skill can have many level rows; all of them come back unsorted.
            List<DictHeroSkilllevelInfo> _skillLevelInfoList = (List<DictHeroSkilllevelInfo>)DictHeroSkilllevelInfoDao.GetList("HSId=" + skillId, string.Empty);

            return _skillLevelInfoList;
        }

        /// <summary>
        /// 获取升级需要花费的金币
        /// </summary>
        /// <returns>The skill level up cost gold.</returns>
        /// <param name="level">Level.</param>
        public static int GetSkillLevelUpCostGold(int level)
        {
            DictLevel dbModel = DictLevelDao.GetModel(level);

            if (dbModel != null)
            {
                // Throws if the row exists but GrowSkillCostGold is null.
                return dbModel.GrowSkillCostGold.Value;
            }

            return 0;
        }
    }
}
