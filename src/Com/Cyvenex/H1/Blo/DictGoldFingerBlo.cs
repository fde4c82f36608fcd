using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 点金手 逻辑操作: the row of the n-th use (UseNum); a use with no row gives 0.
    /// </summary>
    public class DictGoldFingerBlo
    {
        private static DictGoldFinger GetByUseNum(int useNum)
        {
            foreach (DictGoldFinger item in DictGoldFingerDao.GetList(string.Empty, "UseNum"))
            {
                if (item.UseNum == useNum)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// 获得点金倍率
        /// </summary>
        public static double GetCostOddByUseNum(int useNum)
        {
            DictGoldFinger item = GetByUseNum(useNum);
            return item == null ? 0 : item.Odds;
        }

        /// <summary>
        /// 获得消耗钻石数
        /// </summary>
        public static int GetCostNumByUseNum(int useNum)
        {
            DictGoldFinger item = GetByUseNum(useNum);
            return item == null ? 0 : item.CostRuby;
        }
    }
}
