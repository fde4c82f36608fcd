/*
 * Loads Dict_Copy_Enemy rows as DictCopyEnemy objects. GetList appends caller-supplied WHERE and
 * ORDER BY text to a fixed SELECT and builds one object per row through GenerateModel. It saves
 * the list in CacheManager under a key derived from those same arguments. Later calls that find
 * the key present return the stored list without querying SQLite.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictCopyEnemy Dao (table Dict_Copy_Enemy)
    /// </summary>
    public class DictCopyEnemyDao
    {
        private static readonly string CACHE_KEY = "DictCopyEnemy";

        /// <summary>
        /// Must be called while the query sits on a row, between a Step that returned true and
        /// Release; IsBoss is stored as an integer, and any non-zero value becomes true, while 0
        /// becomes false.
        /// </summary>
        private static DictCopyEnemy GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictCopyEnemy
            {
                CEId = sqliteQuery.GetInteger("CEId"),
                CLId = sqliteQuery.GetInteger("CLId"),
                HeroId = sqliteQuery.GetInteger("HeroId"),
                HeroStarId = sqliteQuery.GetInteger("HeroStarId"),
                HQId = sqliteQuery.GetInteger("HQId"),
                HeroLev = sqliteQuery.GetInteger("HeroLev"),
                IsBoss = sqliteQuery.GetInteger("IsBoss") != 0,
                BattleOrder = sqliteQuery.GetInteger("BattleOrder"),
                DropMoney = sqliteQuery.GetInteger("DropMoney"),
                HQInfluence = sqliteQuery.GetInteger("HQInfluence"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictCopyEnemy> GetList(string where, string order)
        {
            // Example: where "CLId=4" and order "BattleOrder" give the key
            // DictCopyEnemy_CLId=4_BattleOrder; if both are empty, the key is the bare prefix.
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictCopyEnemy>)CacheManager.Get(memkey);
            }

            // The same arguments produce "... FROM Dict_Copy_Enemy WHERE CLId=4 ORDER BY
            // BattleOrder"; null or empty parts are skipped with their keyword.
            string sql = "SELECT CEId,CLId,HeroId,HeroStarId,HQId,HeroLev,IsBoss,BattleOrder,DropMoney,HQInfluence FROM Dict_Copy_Enemy";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictCopyEnemy> list = new List<DictCopyEnemy>();
            // Rows are added in the order SQLite returns them, so order is what fixes the list
            // order; an empty result still gives a list that is cached.
            while(sqliteQuery.Step())
            {
                list.Add(GenerateModel(sqliteQuery));
            }
            sqliteQuery.Release();

            CacheManager.Set(memkey, list);
            return list;
        }
    }
}
