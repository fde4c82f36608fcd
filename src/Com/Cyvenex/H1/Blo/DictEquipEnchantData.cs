/*
 * Reads the equipment quality-level table through DictEquipQualityLevelDao. Each row is one
 * enchant level of one quality, keyed by GQId and LevelNum. The number of rows for a quality gives
 * its maximum level. A GQId and LevelNum pair selects the row that holds the exp needed and the
 * enchant name.
 */
using System.Collections.Generic;
using System.Linq;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Blo
{
    public class DictEquipEnchantData
    {
        public DictEquipEnchantData()
        {

        }

        /// <summary>
        /// Get All Item of Equipment Quality and level list
        /// </summary>
        /// <returns></returns>
        public static List<DictEquipQualityLevel> GetAllEquipQualityLevel()
        {
            return DictEquipQualityLevelDao.GetList("", "") as List<DictEquipQualityLevel>;
        }

        /// <summary>
        /// 根据装备品质取得强化最高等级
        /// </summary>
        /// <param name="equipQualityId">强化品质ID</param>
        /// <returns></returns>
        public static int GetEquipEnchantMaxLevelById(int equipQualityId)
        {
            // Counts every level row of this quality; the ToList call comes from System.Linq.
            int equipMaxLevel = DictEquipQualityLevelDao.GetList("GQId=" + equipQualityId.ToString(), "").ToList().Count;
            if (equipMaxLevel > 0)
            {
                // Levels are counted from 0, so 6 rows give a maximum level of 5. No rows give 0.
                return equipMaxLevel - 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 根据装备品质、等级，取得装备强化升级所需的经验
        /// </summary>
        /// <param name="equipQualityId">品质</param>
        /// <param name="equipLevel">等级</param>
        /// <returns></returns>
        public static int GetEquipEnchantLevelUpExp(int equipLevel, int equipQualityId)
        {
            // The parameters come level first and quality second, the reverse of
            // GetEnchantNameByLevelAndQuality, so check argument order at call sites.
            string strWhere = "GQId=" + equipQualityId.ToString() + " and LevelNum=" + equipLevel.ToString();

            // The same query runs twice: once to test that a row exists and once to read its
            // ExpNum.
            if (DictEquipQualityLevelDao.GetList(strWhere, "").ToList().Count > 0)
            {
                return DictEquipQualityLevelDao.GetList(strWhere, "").ToList()[0].ExpNum;
            }
            // When no row exists for the quality and level pair, the required exp is 0.
            return 0;
        }

        /// <summary>
        /// 根据强化品质ID，强化等级取得强化品质名称
        /// </summary>
        /// <param name="equipQualityId">强化品质ID</param>
        /// <param name="equipLevel">强化等级</param>
        /// <returns></returns>
        public static string GetEnchantNameByLevelAndQuality(int equipQualityId, int equipLevel)
        {
            string strWhere = "GQId=" + equipQualityId.ToString() + " and LevelNum=" + equipLevel.ToString();
            List<DictEquipQualityLevel> lt = DictEquipQualityLevelDao.GetList(strWhere, "") as List<DictEquipQualityLevel>;
            if (lt.Count > 0)
            {
                return lt[0].EnchantingName;
            }
            // An unknown quality and level pair gives an empty name rather than null.
            return string.Empty;
        }
    }
}
