/*
 * Static lookups over the animation resource table, each handing its query to
 * DictAnimationResourceDao. GetAll and GetListAll read every row with an empty filter. GetAll then
 * re-keys the rows by SkeletonId, and GetAnimationResourceGroup builds an ARId IN (...) filter
 * from a list of ids.
 */
using System.Collections.Generic;
using System.Text;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Blo
{

    public class DictAnimationResourceBlo
    {

        public DictAnimationResourceBlo()
        {

        }

        /// <summary>
        /// 获取所有hero 的飞行ID 
        /// </summary>
        /// <returns>字典：骨骼id对应飞行id</returns>
        public static Dictionary<int, DictAnimationResource> GetAll()
        {
            IList<DictAnimationResource> listAr = DictAnimationResourceDao.GetList("", "");
            Dictionary<int, DictAnimationResource> dictDrAr = new Dictionary<int, DictAnimationResource>();
            foreach (DictAnimationResource drAr in listAr)
            {
                // Dictionary.Add throws ArgumentException when two rows share a SkeletonId, so the
                // table must keep skeleton ids unique for this to succeed.
                dictDrAr.Add(drAr.SkeletonId, drAr);
            }
            return dictDrAr;
        }

        /// <summary>
        /// 获得全部飞行ID信息
        /// </summary>
        /// <returns></returns>
        public static IList<DictAnimationResource> GetListAll()
        {
            return DictAnimationResourceDao.GetList("", "");
        }


        /// <summary>
        /// 根据id 获取动画信息
        /// </summary>
        /// <param name="arId"></param>
        /// <returns></returns>
        public static DictAnimationResource GetAnimationResourceById(int arId)
        {
            return DictAnimationResourceDao.GetModel(arId);
        }


        /// <summary>
        /// 根据id的组 获取动画信息 今后会摒弃
        /// </summary>
        /// <param name="lt"></param>
        /// <returns></returns>
        public static List<DictAnimationResource> GetAnimationResourceGroup(List<int> lt)
        {
            // A null or empty id list returns null rather than an empty list, so callers must
            // null-check the result.
            if (null == lt || lt.Count == 0)
            {
                return null;
            }
            StringBuilder sb = new StringBuilder();
            sb.Append(" ARId in (");
            sb.Append(lt[0].ToString());
            // The loop starts at index 1 because lt[0] is already written, which keeps commas only
            // between ids: [3,7,9] gives " ARId in (3,7,9)".
            for (int i = 1; i < lt.Count; i++)
            {
                sb.Append("," + lt[i]);
            }
            sb.Append(")");
            // The as-cast yields null instead of throwing if the DAO returns an IList that is not
            // a List<DictAnimationResource>.
            return DictAnimationResourceDao.GetList(sb.ToString(), "") as List<DictAnimationResource>;
        }
    }
}
