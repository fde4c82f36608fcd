/*
 * Returns the enemy rows of one level stage through DictCopyEnemyDao, filtered by CLId.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 副本敌方角色信息　逻辑操作
    /// </summary>
    public class DictCopyEnemyBlo
    {
        public DictCopyEnemyBlo()
        {

        }

        /// <summary>
        /// 根据副本关卡等级获取副本敌方列表
        /// </summary>
        /// <param name="lvCopyLev">副本关卡等级</param>
        /// <returns></returns>
        public static List<DictCopyEnemy> GetCopyEnemysByCopyLev(int lvCopyLev)
        {
            string strWhere = "CLId = " + lvCopyLev;
            // The rows are sorted by BattleOrder, so callers can rely on the list's index order
            // following that column.
            return DictCopyEnemyDao.GetList(strWhere, "BattleOrder") as List<DictCopyEnemy>;

        }

    }

}
