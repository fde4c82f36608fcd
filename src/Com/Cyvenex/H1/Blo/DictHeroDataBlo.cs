using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 英雄数据 逻辑操作
    /// </summary>
    public class DictHeroDataBlo
    {
        /// <summary>
        /// 根据HeroId 获取英雄; null when no row has that id
        /// </summary>
        public static DictHero GetDictHeroByHeroId(int heroId)
        {
            return DictHeroDao.GetModel(heroId);
        }
    }
}
