/*
 * Reads mail templates from the Dict_MailBo_Template table, each an id with a title and content,
 * and caches them in CacheManager. Lookups by MTId and filtered list queries follow one pattern.
 * They return a cached entry when the key exists. Otherwise they run the SELECT, map rows with
 * GenerateModel, release the query and cache what was built.
 */
namespace Com.Cyvenex.H1.Dao {

    using Com.Cyvenex.H1.DbModel;

    /// <summary>
    /// 字典类 邮件模板 数据访问类
    /// </summary>
    public class DictMailBoTemplateDao {

        /// <summary>
        /// Prefix for this class's cache keys; for example, MTId 3 is stored under
        /// "DictMailBoTemplate_3".
        /// </summary>
        private static readonly string CACHE_KEY_NAME = "DictMailBoTemplate";

        private static DictMailBoTemplate GenerateModel(SQLiteQuery rs) {
            DictMailBoTemplate dictMailBoTemplate = new DictMailBoTemplate {
                MTId = rs.GetInteger("MTId"),
                Title = rs.GetString("Title"),
                Content = rs.GetString("Content"),
            };

            return dictMailBoTemplate;
        }

        public static DictMailBoTemplate GetModel(int mTId) {
            string cacheKey = CACHE_KEY_NAME + "_" + mTId;

            if (CacheManager.IsExist(cacheKey)) {
                object o = CacheManager.Get(cacheKey);
                if (o == null) {
                    return null;
                } else {
                    return (DictMailBoTemplate)o;
                }
            }


            // Stays null if Step finds no row. That null is still passed to CacheManager.Set, and
            // the null branch above handles it on later calls.
            DictMailBoTemplate dictMailBoTemplate = null;
            SQLiteQuery rs = SqliteGate.GetDao().Query("SELECT MTId,Title,Content FROM Dict_MailBo_Template WHERE MTId=" + mTId);
            if (rs.Step()) {
                dictMailBoTemplate = GenerateModel(rs);
            }
            // The query is released once its row has been mapped, so GenerateModel must not be
            // called on rs after this point.
            rs.Release();
            rs = null;

            CacheManager.Set(cacheKey, dictMailBoTemplate);
            return dictMailBoTemplate;
        }

        public static System.Collections.Generic.IList<DictMailBoTemplate> GetList(string where, string order) {
            string cacheKey = CACHE_KEY_NAME;
            if (!string.IsNullOrEmpty(where)) {
                cacheKey = cacheKey + "_" + where;
            }
            if (!string.IsNullOrEmpty(order)) {
                cacheKey = cacheKey + "_" + order;
            }
            // A hit returns the cached list directly. A filter that matched nothing stores an
            // empty list, so that result is also served from here.
            if (CacheManager.IsExist(cacheKey)) {
                return (System.Collections.Generic.IList<DictMailBoTemplate>)CacheManager.Get(cacheKey);
            }
            string sql = "SELECT MTId,Title,Content FROM Dict_MailBo_Template";
            if (!string.IsNullOrEmpty(where)) {
                sql = sql + " WHERE " + where;
            }
            if (!string.IsNullOrEmpty(order)) {
                sql = sql + " ORDER BY " + order;
            }

            SQLiteQuery rs = SqliteGate.GetDao().Query(sql);
            System.Collections.Generic.IList<DictMailBoTemplate> ilist = new System.Collections.Generic.List<DictMailBoTemplate>();
            while (rs.Step()) {
                DictMailBoTemplate dictMailBoTemplate = GenerateModel(rs);
                ilist.Add(dictMailBoTemplate);
            }
            rs.Release();
            rs = null;

            CacheManager.Set(cacheKey, ilist);
            return ilist;
        }

    }

}
