/*
 * Maps a reset count to its cost through DictCopyReCostRuleDao, reading the first matching row's
 * ReCostNum.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;


namespace Com.Cyvenex.H1.Blo
{
    public class DictCopyRecostRuleBlo
    {
        public DictCopyRecostRuleBlo()
        {

        }


        /// <summary>
        /// 获取重置副本关卡费用标准
        /// </summary>
        /// <param name="times">第N次重置</param>
        /// <returns></returns>
        public static int GetRecostNumByRecount(int times)
        {
            // times must equal ReCount exactly, so each reset number needs its own row in the
            // table.
            string strWhere = "ReCount = " + times;
            List<DictCopyReCostRule> lt = DictCopyReCostRuleDao.GetList(strWhere, "") as List<DictCopyReCostRule>;
            if (lt.Count > 0)
            {
                return lt[0].ReCostNum;
            }
            // A reset count with no matching row costs 0.
            return 0;


        }
    }
}
