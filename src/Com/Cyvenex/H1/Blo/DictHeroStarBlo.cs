/*
 * Reads per-star growth values from DictHeroStarDao, either as rows for several heroes or as the
 * STR, AGI or INT growth of one hero at one star level. The three growth getters share one
 * pattern: build a HeroId/StarId filter, query once to test for rows, query again to read the
 * first row's field, and fall back to 0 when nothing matches.
 */
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// Dict hero star BLO.
    /// </summary>
    public class DictHeroStarBlo
    {
        public DictHeroStarBlo()
        {
        }

        /// <summary>
        /// 获得所有的
        /// </summary>
        public static List<DictHeroStar> GetAll(string HeroIdList)
        {
            return (List<DictHeroStar>)DictHeroStarDao.GetList(string.Format("HeroId in ({0})", HeroIdList), string.Empty);
        }


        public static float GetSTRGrowthById(int heroId, int heroStarId)
        {
            // Hero 12 at star 3 gives "HeroId=12 and StarId=3".
            string _where = "HeroId=" + heroId.ToString() + " and StarId=" + heroStarId.ToString();

            if (DictHeroStarDao.GetList(_where, string.Empty).Count > 0)
            {
                // Each call runs the query twice, once for the count and once here, and only the
                // first matching row is read.
                return (float)DictHeroStarDao.GetList(_where, string.Empty)[0].GrowUpSTR;
            }
            return 0;
        }

        public static float GetAGIGrowthById(int heroId, int heroStarId)
        {
            string _where = "HeroId=" + heroId.ToString() + " and StarId=" + heroStarId.ToString();

            if (DictHeroStarDao.GetList(_where, string.Empty).Count > 0)
            {
                return (float)DictHeroStarDao.GetList(_where, string.Empty)[0].GrowUpAGI;
            }
            return 0;
        }

        public static float GetINTGrowthById(int heroId, int heroStarId)
        {
            string _where = "HeroId=" + heroId.ToString() + " and StarId=" + heroStarId.ToString();

            if (DictHeroStarDao.GetList(_where, string.Empty).Count > 0)
            {
                return (float)DictHeroStarDao.GetList(_where, string.Empty)[0].GrowUpINT;
            }
            return 0;
        }
    }
}
