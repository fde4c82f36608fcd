using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 玩家等级数据Blo.
    /// </summary>
    public class DictPlayerLevelBlo
    {
        #region method

        /// <summary>
        /// 获取玩家的最高等级
        /// </summary>
        /// <returns>玩家的最高等级.</returns>
        public static int GetPlayerMaxLevel()
        {
            IList<DictPlayerLevel> playerLevels = DictPlayerLevelDao.GetList(string.Empty, string.Empty);

            // Max level is the row count, which assumes levels run 1..N without gaps.
            return playerLevels.Count;
        }

        /// <summary>
        /// 获取具体等级的数据
        /// </summary>
        /// <returns>The player level data.</returns>
        /// <param name="level">Level.</param>
        public static DictPlayerLevel GetPlayerLevelData(int level)
        {
            // Looks the level row up by model key; may be null.
            return DictPlayerLevelDao.GetModel(level);
        }

        /// <summary>
        /// 获取玩家等级提升获得的金手指数量
        /// </summary>
        /// <returns>The player gold finger number by level.</returns>
        /// <param name="level">Level.</param>
        public static int GetPlayerGoldFingerNumByLevel(int level)
        {
            string _strSqlLevelLimit = "LevNum = " + level;

            List<DictPlayerLevel> dictPlayerLevelList = (List<DictPlayerLevel>)DictPlayerLevelDao.GetList(_strSqlLevelLimit, string.Empty);

            // No row for the level gives 0 gold fingers.
            if (dictPlayerLevelList.Count > 0)
            {
                // Throws if GoldFingerNum is null on the found row.
                return (int)dictPlayerLevelList[0].GoldFingerNum;
            }

            return 0;
        }

        #endregion method
    }
}
