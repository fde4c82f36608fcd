/*
 * Reads skill trigger rows from DictHeroSkillTrigerDao keyed on HSId. Results come back as a
 * filtered list, a full list, or one row per skill.
 */
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Blo
{
    public class DictHeroSkillTriggerBlo
    {
        public DictHeroSkillTriggerBlo()
        {
        }

        /// <summary>
        /// 获得所有的
        /// </summary>
        public static List<DictHeroSkillTriger> GetAll(string skillIdRange)
        {
            // "1,2" becomes "HSId in (1,2)".
            return (List<DictHeroSkillTriger>)DictHeroSkillTrigerDao.GetList(string.Format("HSId in ({0})", skillIdRange), string.Empty);
        }

        /// <summary>
        /// 获取具体skill的额外信息
        /// </summary>
        /// <returns>The skill extra.</returns>
        /// <param name="skillId">Skill identifier.</param>
        public static DictHeroSkillTriger GetSkillExtra(int skillId)
        {
            List<DictHeroSkillTriger> dictHeroSkillTriggers = (List<DictHeroSkillTriger>)DictHeroSkillTrigerDao.GetList("HSId=" + skillId,string.Empty);

            // With a null list or no matching row, GetSkillExtra returns null. Otherwise it takes
            // the first row and ignores any further rows for the same skill.
            if (dictHeroSkillTriggers != null && dictHeroSkillTriggers.Count > 0)
            {
                return dictHeroSkillTriggers[0];
            }

            return null;
        }

        public static List<DictHeroSkillTriger> GetAll()
        {
            return (List<DictHeroSkillTriger>)DictHeroSkillTrigerDao.GetList(string.Empty, string.Empty);
        }
    }
}
