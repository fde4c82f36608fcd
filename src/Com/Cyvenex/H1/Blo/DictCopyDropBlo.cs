/*
 * Looks up level drop rows through DictCopyDropDao. The rows are filtered either by CEId or by
 * Cid, and no order clause is given.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    ///副本　掉落表 逻辑操作
    /// </summary>
    public class DictCopyDropBlo
    {
        public DictCopyDropBlo()
        {

        }


        /// <summary>
        /// 根据CEId获取副本掉落信息
        /// </summary>
        /// <param name="ceid"></param>
        /// <returns></returns>
        public static List<DictCopyDrop> GetCopyDropByCEId(int ceid)
        {
            // The filter text is built by concatenating the int argument, so only that number
            // shapes the condition.
            string strWhere = "CEId = " + ceid;
            return DictCopyDropDao.GetList(strWhere, "") as List<DictCopyDrop>;
        }


        /// <summary>
        /// 根据CId获取战役列表掉落物品
        /// </summary>
        /// <param name="cId"></param>
        /// <returns></returns>
        public static List<DictCopyDrop> GetCopyDropByCId(int cId)
        {
            // No order clause is passed, so rows come back in whatever order the DAO yields.
            string strWhere = "Cid = " + cId;
            return DictCopyDropDao.GetList(strWhere, "") as List<DictCopyDrop>;
        }
    }
}
