/*
 * Reads rows of the Dict_Copy table into DictCopy objects and keeps every result in CacheManager.
 * GetModel fetches one row by CId through a bound parameter. GetList adds caller-supplied WHERE
 * and ORDER BY text to a fixed column list. Both pass each row through GenerateModel and store the
 * outcome under a key built from CACHE_KEY, so a repeat call whose key is already present is
 * answered from the cache without opening a SQLite query.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictCopy Dao (table Dict_Copy)
    /// </summary>
    public class DictCopyDao
    {
        /// <summary>
        /// Prefix of every cache key this class writes; GetModel(7), for example, uses DictCopy_7.
        /// </summary>
        private static readonly string CACHE_KEY = "DictCopy";

        /// <summary>
        /// Copies the row the query is currently on, so it must run after a Step that returned true
        /// and before Release; the column names read here are exactly those selected by both
        /// queries below.
        /// </summary>
        private static DictCopy GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictCopy
            {
                CId = sqliteQuery.GetInteger("CId"),
                CopyName = sqliteQuery.GetString("CopyName"),
                BCId = sqliteQuery.GetInteger("BCId"),
                CostPower = sqliteQuery.GetInteger("CostPower"),
                AddPExp = sqliteQuery.GetInteger("AddPExp"),
                AddHexp = sqliteQuery.GetDouble("AddHexp"),
                CopyDesc = sqliteQuery.GetString("CopyDesc"),
                BattleLimit = sqliteQuery.GetInteger("BattleLimit"),
                OrderId = sqliteQuery.GetInteger("OrderId"),
                DropMoney = sqliteQuery.GetInteger("DropMoney"),
                PosX = sqliteQuery.GetDouble("PosX"),
                PosY = sqliteQuery.GetDouble("PosY"),
                IconName = sqliteQuery.GetString("IconName"),
                AttackerChangeNum = sqliteQuery.GetDouble("AttackerChangeNum"),
                DefenderChangeNum = sqliteQuery.GetDouble("DefenderChangeNum"),
            };
        }

        /// <summary>
        /// 获取实体 (by CId; a missing row is cached as null)
        /// </summary>
        public static DictCopy GetModel(int id)
        {
            string memKey = CACHE_KEY + "_" + id;
            // The test is for the key's presence, not for a non-null value, so an id whose earlier
            // lookup found no row is also answered from the cache.
            if(CacheManager.IsExist(memKey))
            {
                return (DictCopy)CacheManager.Get(memKey);
            }

            DictCopy model = null;
            // The ?1 placeholder is filled by Bind on the next line, so the id never enters the
            // SQL text.
            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query("SELECT CId,CopyName,BCId,CostPower,AddPExp,AddHexp,CopyDesc,BattleLimit,OrderId,DropMoney,PosX,PosY,IconName,AttackerChangeNum,DefenderChangeNum FROM Dict_Copy WHERE CId=?1");
            sqliteQuery.Bind(id);
            // Step is called once, so at most the first matching row is read; with no match, model
            // stays null.
            if(sqliteQuery.Step())
            {
                model = GenerateModel(sqliteQuery);
            }
            // Release comes only after GenerateModel has copied the row into model.
            sqliteQuery.Release();

            // The result is stored even when it is null, which is how a missing id is remembered.
            CacheManager.Set(memKey, model);
            return model;
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictCopy> GetList(string where, string order)
        {
            // Example: where "BCId=2" and order "OrderId" give the key DictCopy_BCId=2_OrderId; if
            // both are empty, the key is DictCopy alone and stands for the whole table.
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictCopy>)CacheManager.Get(memkey);
            }

            // The same example builds "... FROM Dict_Copy WHERE BCId=2 ORDER BY OrderId"; a null
            // or empty piece is left out along with its keyword.
            string sql = "SELECT CId,CopyName,BCId,CostPower,AddPExp,AddHexp,CopyDesc,BattleLimit,OrderId,DropMoney,PosX,PosY,IconName,AttackerChangeNum,DefenderChangeNum FROM Dict_Copy";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictCopy> list = new List<DictCopy>();
            // Each returned row becomes one list entry; no match leaves the list empty, and that
            // empty list is cached like any other.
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
