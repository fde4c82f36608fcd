using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    ///副本关卡 逻辑操作
    /// </summary>
    public class DictCopyBlo
    {
        public DictCopyBlo()
        {

        }



        /// <summary>
        /// 根据id 获取副本关卡信息
        /// </summary>
        /// <param name="cid">副本关卡id</param>
        /// <returns></returns>
        public static DictCopy GetCopyById(int cid)
        {
            // Reads a single stage row by its id.
            return DictCopyDao.GetModel(cid);
        }


        /// <summary>
        /// 获得副本关卡的所有信息
        /// </summary>
        /// <returns></returns>
        public static List<DictCopy> GetAllCopys()
        {
            // Returns the whole table sorted by OrderId.
            return DictCopyDao.GetList("", "OrderId") as List<DictCopy>;
        }

        /// <summary>
        /// 根据大关卡　查询小关卡信息
        /// </summary>
        /// <param name="lvBigCopy"></param>
        /// <returns>List<DictCopy></returns>
        public static List<DictCopy> GetCopysByBigCopyId(int lvBigCopy)
        {
            // Returns only the stages under the given big stage, sorted by OrderId.
            string strWhere = "BCId = " + lvBigCopy;
            
            return DictCopyDao.GetList(strWhere, "OrderId") as List<DictCopy>;
        }

    }
}
