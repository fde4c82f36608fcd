/*
 * Reads rows of the Dict_Player_Level table into DictPlayerLevel objects and caches each result
 * through CacheManager. GetModel looks up a single row by PLId, and GetList builds a select from
 * optional WHERE and ORDER BY text. Each method checks the cache, queries SQLite only on a miss,
 * maps rows with GenerateModel, releases the query and then stores what it returns.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictPlayerLevel Dao (table Dict_Player_Level)
    /// </summary>
    public class DictPlayerLevelDao
    {
        /// <summary>
        /// Cache key prefix for this table; GetModel(3) uses "DictPlayerLevel_3".
        /// </summary>
        private static readonly string CACHE_KEY = "DictPlayerLevel";

        /// <summary>
        /// Builds a model from the current row by column name, reading every field as an integer.
        /// </summary>
        private static DictPlayerLevel GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictPlayerLevel
            {
                PLId = sqliteQuery.GetInteger("PLId"),
                LevNum = sqliteQuery.GetInteger("LevNum"),
                HeroLevLimit = sqliteQuery.GetInteger("HeroLevLimit"),
                LevUpExp = sqliteQuery.GetInteger("LevUpExp"),
                Power = sqliteQuery.GetInteger("Power"),
                GoldFingerNum = sqliteQuery.GetInteger("GoldFingerNum"),
                AddPower = sqliteQuery.GetInteger("AddPower"),
                FriendLimit = sqliteQuery.GetInteger("FriendLimit"),
            };
        }

        /// <summary>
        /// 获取实体 (by PLId; a missing row is cached as null)
        /// </summary>
        public static DictPlayerLevel GetModel(int id)
        {
            string memKey = CACHE_KEY + "_" + id;
            if(CacheManager.IsExist(memKey))
            {
                return (DictPlayerLevel)CacheManager.Get(memKey);
            }

            DictPlayerLevel model = null;
            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query("SELECT PLId,LevNum,HeroLevLimit,LevUpExp,Power,GoldFingerNum,AddPower,FriendLimit FROM Dict_Player_Level WHERE PLId=?1");
            // Puts id into the ?1 placeholder, the only parameter of the statement.
            sqliteQuery.Bind(id);
            if(sqliteQuery.Step())
            {
                model = GenerateModel(sqliteQuery);
            }
            // Release comes after mapping because GenerateModel reads values from the still-open
            // query.
            sqliteQuery.Release();

            CacheManager.Set(memKey, model);
            return model;
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictPlayerLevel> GetList(string where, string order)
        {
            string memkey = CACHE_KEY;
            // The key mirrors the arguments. For example, where "LevNum>10" with order "LevNum"
            // gives "DictPlayerLevel_LevNum>10_LevNum", and two empty arguments give plain
            // "DictPlayerLevel", which is the key for the whole table.
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictPlayerLevel>)CacheManager.Get(memkey);
            }

            string sql = "SELECT PLId,LevNum,HeroLevLimit,LevUpExp,Power,GoldFingerNum,AddPower,FriendLimit FROM Dict_Player_Level";
            // The where and order text is appended to the statement as given, so it must be valid
            // SQLite for this table's columns.
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictPlayerLevel> list = new List<DictPlayerLevel>();
            while(sqliteQuery.Step())
            {
                list.Add(GenerateModel(sqliteQuery));
            }
            sqliteQuery.Release();

            // An empty result is also cached, so later calls with the same arguments return it
            // without a query.
            CacheManager.Set(memkey, list);
            return list;
        }
    }
}
