/*
 * Loads Dict_Module_Cooling rows into DictModuleCooling objects, reading SQLite through SqliteGate
 * and caching the results in CacheManager. GetModel serves one row by MCId, and GetList serves a
 * filtered, ordered set. Both consult the cache before querying and store the outcome afterward,
 * even when it is null or empty.
 */
namespace Com.Cyvenex.H1.Dao {

    using Com.Cyvenex.H1.DbModel;

    /// <summary>
    /// 字典类 模块冷却 数据访问类
    /// </summary>
    public class DictModuleCoolingDao {

        /// <summary>
        /// Key prefix. For example, MCId 2 is cached as "DictModuleCooling_2", and an unfiltered,
        /// unordered list as plain "DictModuleCooling".
        /// </summary>
        private static readonly string CACHE_KEY_NAME = "DictModuleCooling";

        /// <summary>
        /// Maps five named columns of the current row. Time and KillTimeCostRuby are read as
        /// integers, and Name and StaticName as strings.
        /// </summary>
        private static DictModuleCooling GenerateModel(SQLiteQuery rs) {
            DictModuleCooling dictModuleCooling = new DictModuleCooling {
                MCId = rs.GetInteger("MCId"),
                Name = rs.GetString("Name"),
                Time = rs.GetInteger("Time"),
                KillTimeCostRuby = rs.GetInteger("KillTimeCostRuby"),
                StaticName = rs.GetString("StaticName"),
            };

            return dictModuleCooling;
        }

        public static DictModuleCooling GetModel(int mCId) {
            string cacheKey = CACHE_KEY_NAME + "_" + mCId;

            // A present key with a null value returns null. That is the value an earlier lookup
            // with no matching row stored on its miss.
            if (CacheManager.IsExist(cacheKey)) {
                object o = CacheManager.Get(cacheKey);
                if (o == null) {
                    return null;
                } else {
                    return (DictModuleCooling)o;
                }
            }


            DictModuleCooling dictModuleCooling = null;
            SQLiteQuery rs = SqliteGate.GetDao().Query("SELECT MCId,Name,Time,KillTimeCostRuby,StaticName FROM Dict_Module_Cooling WHERE MCId=" + mCId);
            if (rs.Step()) {
                dictModuleCooling = GenerateModel(rs);
            }
            rs.Release();
            rs = null;

            CacheManager.Set(cacheKey, dictModuleCooling);
            return dictModuleCooling;
        }

        public static System.Collections.Generic.IList<DictModuleCooling> GetList(string where, string order) {
            // The key starts as the bare prefix, so every call with both arguments empty shares
            // one cache entry for the whole table.
            string cacheKey = CACHE_KEY_NAME;
            if (!string.IsNullOrEmpty(where)) {
                cacheKey = cacheKey + "_" + where;
            }
            if (!string.IsNullOrEmpty(order)) {
                cacheKey = cacheKey + "_" + order;
            }
            if (CacheManager.IsExist(cacheKey)) {
                return (System.Collections.Generic.IList<DictModuleCooling>)CacheManager.Get(cacheKey);
            }
            string sql = "SELECT MCId,Name,Time,KillTimeCostRuby,StaticName FROM Dict_Module_Cooling";
            if (!string.IsNullOrEmpty(where)) {
                sql = sql + " WHERE " + where;
            }
            if (!string.IsNullOrEmpty(order)) {
                sql = sql + " ORDER BY " + order;
            }

            // One query object is stepped through all its rows and then released.
            SQLiteQuery rs = SqliteGate.GetDao().Query(sql);
            System.Collections.Generic.IList<DictModuleCooling> ilist = new System.Collections.Generic.List<DictModuleCooling>();
            while (rs.Step()) {
                DictModuleCooling dictModuleCooling = GenerateModel(rs);
                ilist.Add(dictModuleCooling);
            }
            rs.Release();
            rs = null;

            CacheManager.Set(cacheKey, ilist);
            return ilist;
        }

    }

}
