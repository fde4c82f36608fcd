/*
 * Looks up what opening a box costs, by box type id. Both methods query DictBoxCostDao for rows
 * with that BTId and read only the first row. One returns its amount and the other its PropId.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 开宝箱消耗表 逻辑操作
    /// </summary>
    public class DictBoxCostBlo
    {
        public DictBoxCostBlo()
        {

        }

        /// <summary>
        ///  根据宝箱类型获取消耗钻石数
        /// </summary>
        /// <param name="idBoxType">宝箱类型</param>
        /// <returns></returns>
        public static int GetCostByBoxTypeId(int idBoxType)
        {
            string strWhere = "BTId = " + idBoxType.ToString();
            List<DictBoxCost> lt = DictBoxCostDao.GetList(strWhere, "") as List<DictBoxCost>;
            if (lt.Count > 0)
            {
                // The int cast truncates ValNum toward zero, so 12.9 becomes 12.
                return (int)lt[0].ValNum;
            }
            // An unknown box type returns 0, the same value as a zero cost.
            return 0;
        }


        /// <summary>
        ///  根据宝箱类型获取消耗类型
        /// </summary>
        /// <param name="boxtypeId">宝箱类型</param>
        /// <returns></returns>
        public static int GetCostTypeByBoxTypeId(int boxtypeId)
        {
            string strWhere = "BTId = " + boxtypeId.ToString();
            List<DictBoxCost> lt = DictBoxCostDao.GetList(strWhere, "") as List<DictBoxCost>;
            if (lt.Count > 0)
            {
                return lt[0].PropId;
            }
            // An unknown box type returns PropId 0.
            return 0;
        }


    }
}
