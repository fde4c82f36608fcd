/*
 * Reads Dict_Task_Target rows into DictTaskTarget objects through GetList and keeps each list in
 * CacheManager. A key built from CACHE_KEY plus the optional where and order text is checked
 * first. On a miss the select runs, each row is mapped by GenerateModel, the query is released and
 * the list is cached.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictTaskTarget Dao (table Dict_Task_Target)
    /// </summary>
    public class DictTaskTargetDao
    {
        private static readonly string CACHE_KEY = "DictTaskTarget";

        /// <summary>
        /// ValNum is read as a double and ValType as text; the remaining columns are integers from
        /// the current row.
        /// </summary>
        private static DictTaskTarget GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictTaskTarget
            {
                TTarId = sqliteQuery.GetInteger("TTarId"),
                TaskId = sqliteQuery.GetInteger("TaskId"),
                ClassId = sqliteQuery.GetInteger("ClassId"),
                ObjId = sqliteQuery.GetInteger("ObjId"),
                PropId = sqliteQuery.GetInteger("PropId"),
                ValNum = sqliteQuery.GetDouble("ValNum"),
                ValType = sqliteQuery.GetString("ValType"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictTaskTarget> GetList(string where, string order)
        {
            string memkey = CACHE_KEY;
            // Key example: where "TaskId=9" with order "TTarId" gives
            // "DictTaskTarget_TaskId=9_TTarId".
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictTaskTarget>)CacheManager.Get(memkey);
            }

            string sql = "SELECT TTarId,TaskId,ClassId,ObjId,PropId,ValNum,ValType FROM Dict_Task_Target";
            // With both strings empty the select loads every target row unsorted.
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictTaskTarget> list = new List<DictTaskTarget>();
            // Each Step advances one row, and the loop ends when no row remains.
            while(sqliteQuery.Step())
            {
                list.Add(GenerateModel(sqliteQuery));
            }
            sqliteQuery.Release();

            // The list is cached before it is returned, including when it is empty.
            CacheManager.Set(memkey, list);
            return list;
        }
    }
}
