/*
 * Reads arena rank rewards from the Dict_Arena_Reward table. GetArenaReward and GetArenaRewardRank
 * filter through DictArenaRewardDao. GetArenaRewardList runs its own SQLite query for the rows
 * whose Rank..RankMax band contains a rank, maps each row with GenerateModel and caches the list
 * per rank in CacheManager.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.DictEnum;

namespace Com.Cyvenex.H1.Blo
{
    public  class DictArenaRewardBlo 
    {
        public DictArenaRewardBlo()
        {

        }

        /// <summary>
        /// 根据名次获取　竞技场排名奖励configure表信息
        /// </summary>
        /// <param name="rank">名次</param>
        /// <returns>DictArenaReward</returns>
        public static List<DictArenaReward> GetArenaReward(int rank)
        {
            return DictArenaRewardDao.GetList("Rank="+rank, "") as List<DictArenaReward>;

        }

        /// <summary>
        /// 获取竞技场名次　列表
        /// </summary>
        /// <returns></returns>
        public static List<DictArenaReward> GetArenaRewardRank()
        {
            // Only rows whose PropId is the PVPPoint prop are kept, ordered by Rank, and these
            // serve as the list of ranks.
            return DictArenaRewardDao.GetList("PropId=" + (int)DictPropEnum.PVPPoint,"Rank") as List<DictArenaReward>;

        }


        public static List<DictArenaReward> GetArenaRewardList(int rank)
        {
            // There is one cache entry per rank, so a repeat call with the same rank returns the
            // stored list without touching the database.
            string cacheKey = "DictArenaReward_TEMP_" + rank;
            if (CacheManager.IsExist(cacheKey))
            {
                return CacheManager.Get(cacheKey) as List<DictArenaReward>;
            }
            // A row matches when Rank <= rank <= RankMax. For rank 15, a row with Rank 11 and
            // RankMax 20 is returned.
            string strsql = "SELECT ARId,Type,Rank,RankMax,ClassId,ObjId,PropId,ValNum,ValType FROM Dict_Arena_Reward " +
                            "WHERE Rank <= " + rank + " AND RankMax >= " + rank;
            SQLiteQuery query = SqliteGate.GetDao().Query(strsql);
            List<DictArenaReward> arenaReward = new List<DictArenaReward>();
            while (query.Step())
            {
                DictArenaReward item = GenerateModel(query);
                arenaReward.Add(item);
            }
            // The query is released only after every row has been stepped through. An empty result
            // is still cached as an empty list.
            query.Release();
            query = null;
            CacheManager.Set(cacheKey, arenaReward);
            return arenaReward;
        }

        /// <summary>
        /// The column names read here must match the SELECT list in GetArenaRewardList.
        /// </summary>
        private static DictArenaReward GenerateModel(SQLiteQuery query)
        {
            DictArenaReward model = new DictArenaReward()
            {
                ARId = query.GetInteger("ARId"),
                Type = query.GetInteger("Type"),
                Rank = query.GetInteger("Rank"),
                RankMax = query.GetInteger("RankMax"),
                ClassId = query.GetInteger("ClassId"),
                ObjId = query.GetInteger("ObjId"),
                PropId = query.GetInteger("PropId"),
                ValNum = query.GetDouble("ValNum"),
                ValType = query.GetString("ValType")
            };
            return model;


        }
    }

}
