/*
 * Picks the cost of a shop refresh from one shop's DictShopReCostRule rows. It matches the refresh
 * count exactly, or else falls back to the highest cost.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Blo
{
    public class DictShopReCostRuleBlo
    {
        #region constructor

        public DictShopReCostRuleBlo()
        {
        }

        #endregion constructor

        #region method
        /// <summary>
        /// 获取商店刷新物品所用的金币数量
        /// </summary>
        /// <returns>The re cost number by sid and re count.</returns>
        /// <param name="sId">S identifier.</param>
        /// <param name="reNum">Re number.</param>
        public static int GetReCostNumBySidAndReCount(int sId, int reNum)
        {
            string _sqlSId = "SId = " + sId;
            List<DictShopReCostRule> _lstShopReCostRule = (List<DictShopReCostRule>)DictShopReCostRuleDao.GetList(_sqlSId, string.Empty);

            int maxCost = 0;
            foreach (DictShopReCostRule _itemRule in _lstShopReCostRule)
            {
                // The first row whose ReCount equals reNum wins at once, and the rows after it are
                // never read.
                if (_itemRule.ReCount == reNum)
                {
                    return _itemRule.ReCoustNum;
                }

                if (_itemRule.ReCoustNum > maxCost)
                {
                    maxCost = _itemRule.ReCoustNum;
                }
                
            }

            // This is reached only when nothing matched. For example, rows (1,10), (2,20), (3,50)
            // with reNum 5 give 50, while no rows, or only non-positive costs, give 0.
            return maxCost;
        }
        #endregion method
    }
}
