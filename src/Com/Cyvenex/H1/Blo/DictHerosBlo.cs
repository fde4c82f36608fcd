using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Blo
{
	/// <summary>
	/// Dict herosBLO.
	/// </summary>
    public class DictHerosBlo
	{
        public DictHerosBlo()
		{
		}

        /// <summary>
        /// 获取所有类型为英雄的信息
        /// </summary>
        /// <returns>The all heros.</returns>
        public static List<DictHero> GetAllHeros()
        {
            string sqlWhere = "TypeClassId=" + 0;
            // 返回查找到的英雄信息
            return (List<DictHero>)DictHeroDao.GetList(sqlWhere, string.Empty);
        }
	}
}
