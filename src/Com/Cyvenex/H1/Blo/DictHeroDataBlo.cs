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

        /// <summary>
        /// The goods a hero of a quality wears on a slot (Dict_Hero_Quality_Equip); 0 when the table names none.
        /// </summary>
        public static int GetQualityEquipGoodsId(int heroId, int hqId, int location)
        {
            foreach (DictHeroQualityEquip row in DictHeroQualityEquipDao.GetList(string.Empty, string.Empty))
            {
                if (row.HeroId == heroId && row.HQId == hqId && row.EquipLocation == location)
                {
                    return row.GoodsId;
                }
            }
            return 0;
        }
    }
}
