using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 英雄技能 逻辑操作
    /// </summary>
    public class DictHeroSkillBlo
    {
        /// <summary>
        /// 获得所有的
        /// </summary>
        public static List<DictHeroSkill> GetAll()
        {
            return (List<DictHeroSkill>)DictHeroSkillDao.GetList(string.Empty, string.Empty);
        }

        /// <summary>
        /// Skills of the heroes in a comma-separated id list such as "1,4,9", as a new list.
        /// </summary>
        public static List<DictHeroSkill> GetAll(string heroIdList)
        {
            List<string> ids = new List<string>(heroIdList.Split(','));
            return GetAll().FindAll(skill => ids.Contains(skill.HeroId.ToString()));
        }
    }
}
