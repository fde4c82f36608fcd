/*
 * Reads Dict_Box_Type rows into DictBoxType objects and caches them in CacheManager. GetModel
 * looks up one row by BTId with a bound parameter, and GetList appends caller-supplied where and
 * order text to the same column list. Both check the cache first, query only on a miss and store
 * what they read under a key starting with CACHE_KEY. GenerateModel maps the current row and is
 * called only after Step has returned true.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictBoxType Dao (table Dict_Box_Type)
    /// </summary>
    public class DictBoxTypeDao
    {
        /// <summary>
        /// Prefix for every cache key this class writes; GetModel adds "_" and the id, GetList adds
        /// the where and order texts.
        /// </summary>
        private static readonly string CACHE_KEY = "DictBoxType";

        /// <summary>
        /// BoxName and TenDesc are read as strings, BuyDiscount as a double, and every other
        /// column, including the four denominators, as an integer.
        /// </summary>
        private static DictBoxType GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictBoxType
            {
                BTId = sqliteQuery.GetInteger("BTId"),
                BoxClassId = sqliteQuery.GetInteger("BoxClassId"),
                BoxName = sqliteQuery.GetString("BoxName"),
                CoolingTime = sqliteQuery.GetInteger("CoolingTime"),
                FreeTimes = sqliteQuery.GetInteger("FreeTimes"),
                BuyDiscount = sqliteQuery.GetDouble("BuyDiscount"),
                TenDesc = sqliteQuery.GetString("TenDesc"),
                ShowVLId = sqliteQuery.GetInteger("ShowVLId"),
                OpenVLId = sqliteQuery.GetInteger("OpenVLId"),
                Denominator = sqliteQuery.GetInteger("Denominator"),
                TenDenominator = sqliteQuery.GetInteger("TenDenominator"),
                DayOddsDenominator = sqliteQuery.GetInteger("DayOddsDenominator"),
                WeekOddsDenominator = sqliteQuery.GetInteger("WeekOddsDenominator"),
                PropId = sqliteQuery.GetInteger("PropId"),
            };
        }

        /// <summary>
        /// 获取实体 (by BTId; a missing row is cached as null)
        /// </summary>
        public static DictBoxType GetModel(int id)
        {
            // For id 7 the key is "DictBoxType_7".
            string memKey = CACHE_KEY + "_" + id;
            if(CacheManager.IsExist(memKey))
            {
                // A hit returns the stored object without touching the database.
                return (DictBoxType)CacheManager.Get(memKey);
            }

            DictBoxType model = null;
            // The column list matches the one in GetList, so both methods can share GenerateModel.
            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query("SELECT BTId,BoxClassId,BoxName,CoolingTime,FreeTimes,BuyDiscount,TenDesc,ShowVLId,OpenVLId,Denominator,TenDenominator,DayOddsDenominator,WeekOddsDenominator,PropId FROM Dict_Box_Type WHERE BTId=?1");
            // Binds the id to the ?1 placeholder rather than placing it in the SQL text.
            sqliteQuery.Bind(id);
            // One Step is enough because at most the first matching row is used; with no row the
            // model stays null.
            if(sqliteQuery.Step())
            {
                model = GenerateModel(sqliteQuery);
            }
            // Released after the single row has been mapped.
            sqliteQuery.Release();

            // The result is stored even when it is null.
            CacheManager.Set(memKey, model);
            return model;
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictBoxType> GetList(string where, string order)
        {
            // For where "BoxClassId=1" and order "BTId" the key becomes
            // "DictBoxType_BoxClassId=1_BTId"; both texts empty leave just the prefix.
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictBoxType>)CacheManager.Get(memkey);
            }

            // The where and order texts are appended as written, so they must be valid SQL for
            // Dict_Box_Type.
            string sql = "SELECT BTId,BoxClassId,BoxName,CoolingTime,FreeTimes,BuyDiscount,TenDesc,ShowVLId,OpenVLId,Denominator,TenDenominator,DayOddsDenominator,WeekOddsDenominator,PropId FROM Dict_Box_Type";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictBoxType> list = new List<DictBoxType>();
            // Each successful Step maps one row; no matching rows yields an empty list.
            while(sqliteQuery.Step())
            {
                list.Add(GenerateModel(sqliteQuery));
            }
            // Released only after every row has been read.
            sqliteQuery.Release();

            // The list stored here is what later hits with the same key cast back and return.
            CacheManager.Set(memkey, list);
            return list;
        }
    }
}
