/*
 * Loads rows of Dict_Mineral into DictMineral objects, with CacheManager in front of SQLite.
 * GetModel returns one row by MId. GetList returns the rows matching a WHERE fragment and an ORDER
 * BY fragment supplied by the caller. Each checks its cache key first, queries through SqliteGate
 * on a miss, maps rows with GenerateModel and caches the result, even when it is null or empty.
 */
namespace Com.Cyvenex.H1.Dao {

    using Com.Cyvenex.H1.DbModel;

    /// <summary>
    /// 字典类 矿点表 数据访问类
    /// </summary>
    public class DictMineralDao {

        /// <summary>
        /// Cache key prefix. GetModel appends "_" and the id, and GetList appends the non-empty
        /// where and order strings.
        /// </summary>
        private static readonly string CACHE_KEY_NAME = "DictMineral";

        /// <summary>
        /// Reads fifteen columns by name, the two rates with GetDouble and the rest as integers or
        /// strings. The SELECT strings in GetModel and GetList must each list every one of these
        /// columns, so a column added here has to be added to both.
        /// </summary>
        private static DictMineral GenerateModel(SQLiteQuery rs) {
            DictMineral dictMineral = new DictMineral {
                MId = rs.GetInteger("MId"),
                MName = rs.GetString("MName"),
                MClassId = rs.GetInteger("MClassId"),
                MPropId = rs.GetInteger("MPropId"),
                MNum = rs.GetInteger("MNum"),
                PerHeroSpeed = rs.GetDouble("PerHeroSpeed"),
                ProductCount = rs.GetDouble("ProductCount"),
                ProductClassId = rs.GetInteger("ProductClassId"),
                ProductPropId = rs.GetInteger("ProductPropId"),
                ProductObjId = rs.GetInteger("ProductObjId"),
                PLevLimit = rs.GetInteger("PLevLimit"),
                Weight = rs.GetInteger("Weight"),
                Background = rs.GetString("Background"),
                NPCSearchCDSecond = rs.GetInteger("NPCSearchCDSecond"),
                PlayerSearchCDSecond = rs.GetInteger("PlayerSearchCDSecond"),
            };

            return dictMineral;
        }

        public static DictMineral GetModel(int mId) {
            string cacheKey = CACHE_KEY_NAME + "_" + mId;

            if (CacheManager.IsExist(cacheKey)) {
                object o = CacheManager.Get(cacheKey);
                if (o == null) {
                    return null;
                } else {
                    return (DictMineral)o;
                }
            }


            DictMineral dictMineral = null;
            // The id is an int, so the WHERE clause holds a plain number, for example MId=12.
            SQLiteQuery rs = SqliteGate.GetDao().Query("SELECT MId,MName,MClassId,MPropId,MNum,PerHeroSpeed,ProductCount,ProductClassId,ProductPropId,ProductObjId,PLevLimit,Weight,Background,NPCSearchCDSecond,PlayerSearchCDSecond FROM Dict_Mineral WHERE MId=" + mId);
            if (rs.Step()) {
                dictMineral = GenerateModel(rs);
            }
            rs.Release();
            rs = null;

            CacheManager.Set(cacheKey, dictMineral);
            return dictMineral;
        }

        public static System.Collections.Generic.IList<DictMineral> GetList(string where, string order) {
            string cacheKey = CACHE_KEY_NAME;
            if (!string.IsNullOrEmpty(where)) {
                cacheKey = cacheKey + "_" + where;
            }
            if (!string.IsNullOrEmpty(order)) {
                cacheKey = cacheKey + "_" + order;
            }
            if (CacheManager.IsExist(cacheKey)) {
                return (System.Collections.Generic.IList<DictMineral>)CacheManager.Get(cacheKey);
            }
            // The base SQL is built first and then extended. With where empty and order "Weight",
            // the SQL ends "FROM Dict_Mineral ORDER BY Weight" and the key is
            // "DictMineral_Weight".
            string sql = "SELECT MId,MName,MClassId,MPropId,MNum,PerHeroSpeed,ProductCount,ProductClassId,ProductPropId,ProductObjId,PLevLimit,Weight,Background,NPCSearchCDSecond,PlayerSearchCDSecond FROM Dict_Mineral";
            if (!string.IsNullOrEmpty(where)) {
                sql = sql + " WHERE " + where;
            }
            if (!string.IsNullOrEmpty(order)) {
                sql = sql + " ORDER BY " + order;
            }

            SQLiteQuery rs = SqliteGate.GetDao().Query(sql);
            System.Collections.Generic.IList<DictMineral> ilist = new System.Collections.Generic.List<DictMineral>();
            // Each Step advances to the next row. The loop ends when Step returns false, which
            // leaves an empty list when nothing matched.
            while (rs.Step()) {
                DictMineral dictMineral = GenerateModel(rs);
                ilist.Add(dictMineral);
            }
            rs.Release();
            rs = null;

            CacheManager.Set(cacheKey, ilist);
            return ilist;
        }

    }

}
