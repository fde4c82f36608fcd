/*
 * Loads Dict_VIP_Func_Desc rows as DictVIPFuncDesc objects, with the filter and sort supplied by
 * the caller as SQL text. The resulting list is cached in CacheManager under a key built from the
 * prefix and the fragments, and a cache hit skips the SQL entirely.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictVIPFuncDesc Dao (table Dict_VIP_Func_Desc)
    /// </summary>
    public class DictVIPFuncDescDao
    {
        private static readonly string CACHE_KEY = "DictVIPFuncDesc";

        private static DictVIPFuncDesc GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictVIPFuncDesc
            {
                VFDId = sqliteQuery.GetInteger("VFDId"),
                VLId = sqliteQuery.GetInteger("VLId"),
                FuncDesc = sqliteQuery.GetString("FuncDesc"),
                ViewNum = sqliteQuery.GetInteger("ViewNum"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictVIPFuncDesc> GetList(string where, string order)
        {
            // Example: GetList("VLId=2", "ViewNum") uses the key DictVIPFuncDesc_VLId=2_ViewNum
            // and runs ... WHERE VLId=2 ORDER BY ViewNum.
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictVIPFuncDesc>)CacheManager.Get(memkey);
            }

            string sql = "SELECT VFDId,VLId,FuncDesc,ViewNum FROM Dict_VIP_Func_Desc";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictVIPFuncDesc> list = new List<DictVIPFuncDesc>();
            while(sqliteQuery.Step())
            {
                list.Add(GenerateModel(sqliteQuery));
            }
            // Release is called once, after the loop ends because Step reported no further row.
            sqliteQuery.Release();

            CacheManager.Set(memkey, list);
            return list;
        }
    }
}
