/*
 * Queries big-level unlock conditions through DictBigCopyLimitDao. It can return every row, every
 * row for one BCId, or the single level-limit row for one BCId.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 大关卡开启　逻辑控制
    /// </summary>
    public  class DictBigCopyLimitBlo 
    {
        public DictBigCopyLimitBlo()
        {

        }

        /// <summary>
        /// 获取全部大关卡开启　信息
        /// </summary>
        /// <returns></returns>
        public static List<DictBigCopyLimit> GetAll()
        {
            return DictBigCopyLimitDao.GetList("","") as List<DictBigCopyLimit>;
        }

        /// <summary>
        /// 根据BCId 查询全部开放　信息
        /// </summary>
        /// <param name="lvCopy"></param>
        /// <returns></returns>
        public static List<DictBigCopyLimit> GetBigCopyLimitsById(int lvCopy)
        {
            return DictBigCopyLimitDao.GetList("BCId = " + lvCopy, "") as List<DictBigCopyLimit>;
        }

        /// <summary>
        /// 根据BCId 获取大关卡等级限制
        /// </summary>
        /// <param name="lvCopy">大关卡id</param>
        /// <returns>DictBigCopyLimit</returns>
        public static DictBigCopyLimit GetBigCopyLevelLimitById(int lvCopy)
        {
            // The method treats the row for this BCId with ClassId 0 and PropId 26 as the level
            // limit. Only the first matching row is used.
            string strWhere = "BCId = " + lvCopy + " and ClassId = 0 and PropId = 26";
            string strOrder = "";
            List<DictBigCopyLimit> lt = DictBigCopyLimitDao.GetList(strWhere, strOrder) as List<DictBigCopyLimit>;
            if (lt.Count > 0)
            {
                return lt[0];
            }
            // When no row matches, the result is null, so callers must handle a big level that has
            // no level limit.
            return null;
        }

    }

}
