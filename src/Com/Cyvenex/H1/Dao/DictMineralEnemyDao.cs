/*
 * Reads Dict_Mineral_Enemy rows as DictMineralEnemy objects through SqliteGate and keeps them in
 * CacheManager. GetModel looks up one row by MEId, and GetList runs an optional WHERE and ORDER
 * BY. Both return the cached value when the key exists. Otherwise they query, map rows with
 * GenerateModel, release the query and cache the result.
 */
namespace Com.Cyvenex.H1.Dao {

    using Com.Cyvenex.H1.DbModel;

    /// <summary>
    /// 字典类 矿点守军 数据访问类
    /// </summary>
    public class DictMineralEnemyDao {

        /// <summary>
        /// Differs from DictMineralDao's prefix "DictMineral" by its suffix, so id keys such as
        /// "DictMineralEnemy_4" and "DictMineral_4" stay distinct.
        /// </summary>
        private static readonly string CACHE_KEY_NAME = "DictMineralEnemy";

        private static DictMineralEnemy GenerateModel(SQLiteQuery rs) {
            DictMineralEnemy dictMineralEnemy = new DictMineralEnemy {
                MEId = rs.GetInteger("MEId"),
                MId = rs.GetInteger("MId"),
                MNNum = rs.GetInteger("MNNum"),
                CId = rs.GetInteger("CId"),
                PMinLev = rs.GetInteger("PMinLev"),
                PMaxLev = rs.GetInteger("PMaxLev"),
            };

            return dictMineralEnemy;
        }

        public static DictMineralEnemy GetModel(int mEId) {
            string cacheKey = CACHE_KEY_NAME + "_" + mEId;

            if (CacheManager.IsExist(cacheKey)) {
                object o = CacheManager.Get(cacheKey);
                if (o == null) {
                    return null;
                } else {
                    return (DictMineralEnemy)o;
                }
            }


            DictMineralEnemy dictMineralEnemy = null;
            // Returns at most one model, because only the first row is read even if several rows
            // share the MEId.
            SQLiteQuery rs = SqliteGate.GetDao().Query("SELECT MEId,MId,MNNum,CId,PMinLev,PMaxLev FROM Dict_Mineral_Enemy WHERE MEId=" + mEId);
            if (rs.Step()) {
                dictMineralEnemy = GenerateModel(rs);
            }
            // Release comes after mapping and before caching, and it runs whether or not a row was
            // found.
            rs.Release();
            rs = null;

            CacheManager.Set(cacheKey, dictMineralEnemy);
            return dictMineralEnemy;
        }

        public static System.Collections.Generic.IList<DictMineralEnemy> GetList(string where, string order) {
            string cacheKey = CACHE_KEY_NAME;
            if (!string.IsNullOrEmpty(where)) {
                cacheKey = cacheKey + "_" + where;
            }
            if (!string.IsNullOrEmpty(order)) {
                cacheKey = cacheKey + "_" + order;
            }
            // On a hit the stored list object is returned as is, without running any SQL.
            if (CacheManager.IsExist(cacheKey)) {
                return (System.Collections.Generic.IList<DictMineralEnemy>)CacheManager.Get(cacheKey);
            }
            string sql = "SELECT MEId,MId,MNNum,CId,PMinLev,PMaxLev FROM Dict_Mineral_Enemy";
            if (!string.IsNullOrEmpty(where)) {
                sql = sql + " WHERE " + where;
            }
            if (!string.IsNullOrEmpty(order)) {
                sql = sql + " ORDER BY " + order;
            }

            SQLiteQuery rs = SqliteGate.GetDao().Query(sql);
            System.Collections.Generic.IList<DictMineralEnemy> ilist = new System.Collections.Generic.List<DictMineralEnemy>();
            // GenerateModel is called once for each row, for as long as Step keeps returning true.
            while (rs.Step()) {
                DictMineralEnemy dictMineralEnemy = GenerateModel(rs);
                ilist.Add(dictMineralEnemy);
            }
            rs.Release();
            rs = null;

            CacheManager.Set(cacheKey, ilist);
            return ilist;
        }

    }

}
