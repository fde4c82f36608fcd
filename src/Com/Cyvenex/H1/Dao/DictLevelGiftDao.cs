/*
 * Loads rows of the Dict_Level_Gift table from SQLite into DictLevelGift objects and keeps them in
 * CacheManager. GetModel fetches one row by LGId and GetList fetches a filtered, ordered set. Both
 * check their cache key first and query through SqliteGate only on a miss. They then map each row
 * with GenerateModel, release the query and store the result under a key derived from their
 * arguments.
 */
namespace Com.Cyvenex.H1.Dao {

    using Com.Cyvenex.H1.DbModel;

    /// <summary>
    /// 字典类 升级奖赏表 数据访问类
    /// </summary>
    public class DictLevelGiftDao {

        /// <summary>
        /// Prefix for the cache keys this class writes; for example, LGId 7 is stored under
        /// "DictLevelGift_7".
        /// </summary>
        private static readonly string CACHE_KEY_NAME = "DictLevelGift";

        /// <summary>
        /// Maps the current row to a model by column name. It must only be called after Step
        /// returned true, and the SELECT must list all six columns.
        /// </summary>
        private static DictLevelGift GenerateModel(SQLiteQuery rs) {
            DictLevelGift dictLevelGift = new DictLevelGift {
                LGId = rs.GetInteger("LGId"),
                LID = rs.GetInteger("LID"),
                ClassId = rs.GetInteger("ClassId"),
                ObjId = rs.GetInteger("ObjId"),
                PropId = rs.GetInteger("PropId"),
                ValNum = rs.GetDouble("ValNum"),
            };

            return dictLevelGift;
        }

        public static DictLevelGift GetModel(int lGId) {
            string cacheKey = CACHE_KEY_NAME + "_" + lGId;

            // A key that exists with a null value means an earlier lookup for this id found no
            // row, so null is returned without querying.
            if (CacheManager.IsExist(cacheKey)) {
                object o = CacheManager.Get(cacheKey);
                if (o == null) {
                    return null;
                } else {
                    return (DictLevelGift)o;
                }
            }


            DictLevelGift dictLevelGift = null;
            SQLiteQuery rs = SqliteGate.GetDao().Query("SELECT LGId,LID,ClassId,ObjId,PropId,ValNum FROM Dict_Level_Gift WHERE LGId=" + lGId);
            if (rs.Step()) {
                dictLevelGift = GenerateModel(rs);
            }
            rs.Release();
            rs = null;

            CacheManager.Set(cacheKey, dictLevelGift);
            return dictLevelGift;
        }

        public static System.Collections.Generic.IList<DictLevelGift> GetList(string where, string order) {
            // The key grows with each non-empty argument. With where "LID=3" and order "LGId", the
            // key is "DictLevelGift_LID=3_LGId" and the SQL is "... WHERE LID=3 ORDER BY LGId".
            string cacheKey = CACHE_KEY_NAME;
            if (!string.IsNullOrEmpty(where)) {
                cacheKey = cacheKey + "_" + where;
            }
            if (!string.IsNullOrEmpty(order)) {
                cacheKey = cacheKey + "_" + order;
            }
            if (CacheManager.IsExist(cacheKey)) {
                return (System.Collections.Generic.IList<DictLevelGift>)CacheManager.Get(cacheKey);
            }
            string sql = "SELECT LGId,LID,ClassId,ObjId,PropId,ValNum FROM Dict_Level_Gift";
            if (!string.IsNullOrEmpty(where)) {
                sql = sql + " WHERE " + where;
            }
            if (!string.IsNullOrEmpty(order)) {
                sql = sql + " ORDER BY " + order;
            }

            SQLiteQuery rs = SqliteGate.GetDao().Query(sql);
            System.Collections.Generic.IList<DictLevelGift> ilist = new System.Collections.Generic.List<DictLevelGift>();
            while (rs.Step()) {
                DictLevelGift dictLevelGift = GenerateModel(rs);
                ilist.Add(dictLevelGift);
            }
            rs.Release();
            rs = null;

            CacheManager.Set(cacheKey, ilist);
            return ilist;
        }

    }

}
