/*
 * Loads Dict_Head_Poto rows from SQLite into DictHeadPoto objects and memoizes every lookup in
 * CacheManager under keys that share one prefix. GetModel fetches a single row by HPId through a
 * bound parameter. GetList appends caller-supplied filter and sort text to a fixed SELECT. Both
 * hand each row to GenerateModel, release the query and store the result before returning it. Once
 * a key is cached, later calls with the same arguments get the stored value without touching the
 * database.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictHeadPoto Dao (table Dict_Head_Poto)
    /// </summary>
    public class DictHeadPotoDao
    {
        /// <summary>
        /// Prefix for every cache key in this class: GetModel(7) uses "DictHeadPoto_7", and GetList
        /// with no filter and no order uses "DictHeadPoto" alone.
        /// </summary>
        private static readonly string CACHE_KEY = "DictHeadPoto";

        /// <summary>
        /// Reads the row the query is currently positioned on, so it is only called after Step has
        /// returned true; the names it reads must appear in both SELECT lists below.
        /// </summary>
        private static DictHeadPoto GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictHeadPoto
            {
                HPId = sqliteQuery.GetInteger("HPId"),
                HPTId = sqliteQuery.GetInteger("HPTId"),
                HeroId = sqliteQuery.GetInteger("HeroId"),
                ResourceName = sqliteQuery.GetString("ResourceName"),
                ShowOrder = sqliteQuery.GetInteger("ShowOrder"),
            };
        }

        /// <summary>
        /// 获取实体 (by HPId; a missing row is cached as null)
        /// </summary>
        public static DictHeadPoto GetModel(int id)
        {
            string memKey = CACHE_KEY + "_" + id;
            // Tests IsExist rather than checking Get for null, so a cached null still counts as a
            // hit and an unknown id is not queried a second time.
            if(CacheManager.IsExist(memKey))
            {
                return (DictHeadPoto)CacheManager.Get(memKey);
            }

            DictHeadPoto model = null;
            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query("SELECT HPId,HPTId,HeroId,ResourceName,ShowOrder FROM Dict_Head_Poto WHERE HPId=?1");
            // Binds id to the ?1 placeholder, so the id travels as a value and not as part of the
            // SQL text.
            sqliteQuery.Bind(id);
            // A single Step reads only the first matching row.
            if(sqliteQuery.Step())
            {
                model = GenerateModel(sqliteQuery);
            }
            sqliteQuery.Release();

            CacheManager.Set(memKey, model);
            return model;
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictHeadPoto> GetList(string where, string order)
        {
            string memkey = CACHE_KEY;
            // Null and empty are treated alike and add nothing to the key. With where "HeroId=3"
            // and order "ShowOrder" the key becomes "DictHeadPoto_HeroId=3_ShowOrder".
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictHeadPoto>)CacheManager.Get(memkey);
            }

            string sql = "SELECT HPId,HPTId,HeroId,ResourceName,ShowOrder FROM Dict_Head_Poto";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictHeadPoto> list = new List<DictHeadPoto>();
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
