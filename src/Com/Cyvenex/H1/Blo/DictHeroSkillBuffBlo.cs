/*
 * Hands callers the whole skill-buff table, as the Dao's GetList returns it with empty filter and
 * order strings.
 */
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 技能Buff 逻辑操作
    /// </summary>
    public class DictHeroSkillBuffBlo
    {
        /// <summary>
        /// 获得所有的
        /// </summary>
        public static IList<DictHeroSkillBuff> GetAll()
        {
            return DictHeroSkillBuffDao.GetList(string.Empty, string.Empty);
        }
    }
}
