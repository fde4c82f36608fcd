/*
 * Reads Dict_Module rows as DictModule objects from SQLite and caches them in CacheManager.
 * GetModel returns the row for one MId, and GetList returns the rows for an optional WHERE and
 * ORDER BY. On a cache miss, each runs its SELECT through SqliteGate, maps rows with
 * GenerateModel, releases the query and caches the result. The cache key is made from the method's
 * arguments.
 */
namespace Com.Cyvenex.H1.Dao {

    using Com.Cyvenex.H1.DbModel;

    /// <summary>
    /// 字典类 模块表 数据访问类
    /// </summary>
    public class DictModuleDao {

        /// <summary>
        /// Prefix for keys such as "DictModule_9"; DictModuleCoolingDao uses the longer
        /// "DictModuleCooling" prefix.
        /// </summary>
        private static readonly string CACHE_KEY_NAME = "DictModule";

        /// <summary>
        /// Reads seven columns by name from the row Step just moved to. The ShowPLId, OpenPLId,
        /// ShowVLId and OpenVLId columns come in as integers.
        /// </summary>
        private static DictModule GenerateModel(SQLiteQuery rs) {
            DictModule dictModule = new DictModule {
                MId = rs.GetInteger("MId"),
                Name = rs.GetString("Name"),
                ShowPLId = rs.GetInteger("ShowPLId"),
                OpenPLId = rs.GetInteger("OpenPLId"),
                ShowVLId = rs.GetInteger("ShowVLId"),
                OpenVLId = rs.GetInteger("OpenVLId"),
                StaticName = rs.GetString("StaticName"),
            };

            return dictModule;
        }

        public static DictModule GetModel(int mId) {
            string cacheKey = CACHE_KEY_NAME + "_" + mId;

            if (CacheManager.IsExist(cacheKey)) {
                object o = CacheManager.Get(cacheKey);
                if (o == null) {
                    return null;
                } else {
                    return (DictModule)o;
                }
            }


            DictModule dictModule = null;
            SQLiteQuery rs = SqliteGate.GetDao().Query("SELECT MId,Name,ShowPLId,OpenPLId,ShowVLId,OpenVLId,StaticName FROM Dict_Module WHERE MId=" + mId);
            if (rs.Step()) {
                dictModule = GenerateModel(rs);
            }
            rs.Release();
            rs = null;

            // Cached even when null, and the null branch above then returns it on later calls.
            CacheManager.Set(cacheKey, dictModule);
            return dictModule;
        }

        public static System.Collections.Generic.IList<DictModule> GetList(string where, string order) {
            string cacheKey = CACHE_KEY_NAME;
            if (!string.IsNullOrEmpty(where)) {
                cacheKey = cacheKey + "_" + where;
            }
            if (!string.IsNullOrEmpty(order)) {
                cacheKey = cacheKey + "_" + order;
            }
            // A hit skips the query and returns the list stored by an earlier call with the same
            // where and order.
            if (CacheManager.IsExist(cacheKey)) {
                return (System.Collections.Generic.IList<DictModule>)CacheManager.Get(cacheKey);
            }
            string sql = "SELECT MId,Name,ShowPLId,OpenPLId,ShowVLId,OpenVLId,StaticName FROM Dict_Module";
            if (!string.IsNullOrEmpty(where)) {
                sql = sql + " WHERE " + where;
            }
            if (!string.IsNullOrEmpty(order)) {
                sql = sql + " ORDER BY " + order;
            }

            SQLiteQuery rs = SqliteGate.GetDao().Query(sql);
            System.Collections.Generic.IList<DictModule> ilist = new System.Collections.Generic.List<DictModule>();
            while (rs.Step()) {
                DictModule dictModule = GenerateModel(rs);
                ilist.Add(dictModule);
            }
            rs.Release();
            rs = null;

            CacheManager.Set(cacheKey, ilist);
            return ilist;
        }

    }

}
