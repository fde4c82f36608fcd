/*
 * Loads Dict_Union_Worship_Need rows as DictUnionWorshipNeed objects, with optional filter and
 * sort text inserted into the SELECT. GetList first looks in CacheManager under a key made from
 * the prefix and the two fragments. On a miss it builds the SQL, reads every row through
 * GenerateModel, releases the query and stores the list before returning it.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictUnionWorshipNeed Dao (table Dict_Union_Worship_Need)
    /// </summary>
    public class DictUnionWorshipNeedDao
    {
        private static readonly string CACHE_KEY = "DictUnionWorshipNeed";

        /// <summary>
        /// Maps the current row; ValNum is read with GetDouble and the other six columns with
        /// GetInteger, in the same order as the SELECT list.
        /// </summary>
        private static DictUnionWorshipNeed GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictUnionWorshipNeed
            {
                UWNId = sqliteQuery.GetInteger("UWNId"),
                UWId = sqliteQuery.GetInteger("UWId"),
                Type = sqliteQuery.GetInteger("Type"),
                ClassId = sqliteQuery.GetInteger("ClassId"),
                ObjId = sqliteQuery.GetInteger("ObjId"),
                PropId = sqliteQuery.GetInteger("PropId"),
                ValNum = sqliteQuery.GetDouble("ValNum"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictUnionWorshipNeed> GetList(string where, string order)
        {
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictUnionWorshipNeed>)CacheManager.Get(memkey);
            }

            // Example: where "UWId=3" and order "UWNId" give ... WHERE UWId=3 ORDER BY UWNId,
            // cached under DictUnionWorshipNeed_UWId=3_UWNId; the where text is appended verbatim,
            // so it must be valid SQLite for this table.
            string sql = "SELECT UWNId,UWId,Type,ClassId,ObjId,PropId,ValNum FROM Dict_Union_Worship_Need";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictUnionWorshipNeed> list = new List<DictUnionWorshipNeed>();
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
