/*
 * Reads Dict_Arena_Reward rows into DictArenaReward objects. GetList builds SQL from
 * caller-supplied where and order text, checks CacheManager under a key made from the same text,
 * and on a miss steps through every row, maps it with GenerateModel and caches the finished list.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictArenaReward Dao (table Dict_Arena_Reward)
    /// </summary>
    public class DictArenaRewardDao
    {
        /// <summary>
        /// Prefix for every cache key this class writes.
        /// </summary>
        private static readonly string CACHE_KEY = "DictArenaReward";

        /// <summary>
        /// ValNum is read as a double and ValType as a string; all other columns are read as
        /// integers.
        /// </summary>
        private static DictArenaReward GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictArenaReward
            {
                ARId = sqliteQuery.GetInteger("ARId"),
                Type = sqliteQuery.GetInteger("Type"),
                Rank = sqliteQuery.GetInteger("Rank"),
                RankMax = sqliteQuery.GetInteger("RankMax"),
                ClassId = sqliteQuery.GetInteger("ClassId"),
                ObjId = sqliteQuery.GetInteger("ObjId"),
                PropId = sqliteQuery.GetInteger("PropId"),
                ValNum = sqliteQuery.GetDouble("ValNum"),
                ValType = sqliteQuery.GetString("ValType"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictArenaReward> GetList(string where, string order)
        {
            // For where "Type=1" and order "Rank" the key becomes "DictArenaReward_Type=1_Rank".
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictArenaReward>)CacheManager.Get(memkey);
            }

            // The where and order texts are appended as written, so they must be valid SQL for
            // this table.
            string sql = "SELECT ARId,Type,Rank,RankMax,ClassId,ObjId,PropId,ValNum,ValType FROM Dict_Arena_Reward";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictArenaReward> list = new List<DictArenaReward>();
            // Each successful Step yields one row; a table or filter with no rows returns an empty
            // list, which is cached too.
            while(sqliteQuery.Step())
            {
                list.Add(GenerateModel(sqliteQuery));
            }
            sqliteQuery.Release();

            // The list is stored only after the query is released and every row added.
            CacheManager.Set(memkey, list);
            return list;
        }
    }
}
