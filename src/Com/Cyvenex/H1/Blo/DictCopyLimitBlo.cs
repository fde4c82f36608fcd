/*
 * Reads level unlock conditions through DictCopyLimitDao, either the rows of one level by CId or
 * every row.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 小关卡开启　逻辑控制
    /// </summary>
    public  class DictCopyLimitBlo 
    {
        public DictCopyLimitBlo()
        {

        }


        /// <summary>
        /// 根据副本ID查询副本关卡限制
        /// </summary>
        /// <param name="cid"></param>
        /// <returns></returns>
        public static List<DictCopyLimit> GetCopyLimitsByCopyId(int cid)
        {
            // A level may have several limit rows. All of them are returned unordered, and the
            // caller decides how they combine.
            string strWhere = "CId = " + cid;
            return DictCopyLimitDao.GetList(strWhere, "") as List<DictCopyLimit>;
        }

        /// <summary>
        /// 获取全部小关卡开启　信息
        /// </summary>
        /// <returns></returns>
        public static List<DictCopyLimit> GetAll()
        {
            return DictCopyLimitDao.GetList("", "") as List<DictCopyLimit>;
        }

    }


}
