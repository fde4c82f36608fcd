/*
 * Returns every big-level row from DictBigCopyDao ordered by OrderId. The as-cast yields null if
 * the DAO's list is not a List<DictBigCopy>.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 大关卡 逻辑操作
    /// </summary>
    public class DictBigCopyBlo
    {
        public DictBigCopyBlo()
        {

        }

        public static List<DictBigCopy> GetAllBigCopys()
        {
            return DictBigCopyDao.GetList("", "OrderId")
                as List<DictBigCopy>;

        }
    }
}
