using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
using UnityEngine;

namespace Com.Cyvenex.H1.Blo
{
    public class DictModuleCoolingBlo
    {
        
        /// <summary>
        /// 创建队伍的cd
        /// </summary>
        /// <returns>The cooling cast by identifier.</returns>
        /// <param name="buildingId">Building identifier.</param>
        public static int GetCoolingCastById(int buildingId)
        {
            if (DictModuleCoolingDao.GetModel(buildingId) == null)
            {
                Debug.Log(" 数据没有 !!");
                return 50;
            }


            // Queries the Dao a second time.
            return DictModuleCoolingDao.GetModel(buildingId).KillTimeCostRuby;
        }
    }
}
