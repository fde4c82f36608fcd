/*
 * Reads the skill level one level enemy has for one skill. It queries DictCopyEnemySkillLevelDao
 * by CEId and HSId and takes the first row.
 */
using System.Collections.Generic;
using System.Collections;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Blo
{
    public  class DictCopyEnemySkillLevelBlo 
    {
        public DictCopyEnemySkillLevelBlo()
        {

        }

        /// <summary>
        /// 根据副本关卡敌方ID，技能ID获取相应的土怪战斗技能等级
        /// </summary>
        /// <param name="cemId">副本关卡敌方ID</param>
        /// <param name="skillId">技能ID</param>
        /// <returns></returns>
        public static int GetEnemySkillLevelByEmidAndSkillId(int cemId, int skillId)
        {
            // cemId is matched against the CEId column and skillId against HSId.
            IList<DictCopyEnemySkillLevel> lst = DictCopyEnemySkillLevelDao.GetList("CEId=" + cemId + " and HSId=" + skillId, "");
            if (lst!=null)
            {
                if (lst.Count > 0)
                {
                    if (lst[0].SkillLev.HasValue)
                    {
                        return lst[0].SkillLev.Value;
                    }
                }
            }
            // A null list, no matching row, or a null SkillLev all fall through to level 0.
            return 0;
        }
    }

}
