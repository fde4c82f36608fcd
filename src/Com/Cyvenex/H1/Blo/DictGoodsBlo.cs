using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 物品 逻辑操作
    /// </summary>
    public class DictGoodsBlo
    {
        /// <summary>
        /// 根据GoodsId 获取物品; null when no row has that id
        /// </summary>
        public static DictGoods GetGoodById(int goodsId)
        {
            return DictGoodsDao.GetModel(goodsId);
        }

        /// <summary>
        /// 物品的基础属性
        /// </summary>
        public static List<DictGoodsProp> GetGoodsAllBasePropByid(int goodsId)
        {
            List<DictGoodsProp> props = (List<DictGoodsProp>)DictGoodsPropDao.GetList(string.Empty, string.Empty);
            return props.FindAll(prop => prop.GoodsId == goodsId);
        }

        /// <summary>
        /// 碎片可合成的物品 (compound rules whose NeedGoodsId is the fragment)
        /// </summary>
        public static List<DictGoods> GetGoodsByClipID(int clipId)
        {
            List<DictGoods> goods = new List<DictGoods>();
            foreach (DictGoodsCompoundRule rule in DictGoodsCompoundRuleDao.GetList(string.Empty, string.Empty))
            {
                if (rule.NeedGoodsId == clipId)
                {
                    goods.Add(DictGoodsDao.GetModel(rule.GoodsId));
                }
            }
            return goods;
        }

        /// <summary>
        /// 合成需要的碎片数; 0 when the fragment makes nothing
        /// </summary>
        public static int GetGoodsNeedClipCount(int clipId)
        {
            foreach (DictGoodsCompoundRule rule in DictGoodsCompoundRuleDao.GetList(string.Empty, string.Empty))
            {
                if (rule.NeedGoodsId == clipId)
                {
                    return rule.NeedNum;
                }
            }
            return 0;
        }
    }
}
