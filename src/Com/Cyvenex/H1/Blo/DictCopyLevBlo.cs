/*
 * Returns the stage rows of one level through DictCopyLevDao, filtered by CId and sorted by
 * OrderId.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 副本小关卡　操作模块
    /// </summary>
    public class DictCopyLevBlo
    {
        public DictCopyLevBlo()
        {

        }

        
        /// <summary>
        /// 根据副本关卡获取玩副本小关卡
        /// </summary>
        /// <param name="idCopy">关卡id</param>
        /// <returns></returns>
        public static List<DictCopyLev> GeCopyLevsByCopyId(int idCopy)
        {
            string strWhere = "CId = "+idCopy;
            string  strOrder = "OrderId";
            // The as-cast gives null if the DAO list is not a List<DictCopyLev>. Otherwise the
            // stages come sorted by OrderId.
            return DictCopyLevDao.GetList(strWhere, strOrder) as List<DictCopyLev>;
        }

    }
}
