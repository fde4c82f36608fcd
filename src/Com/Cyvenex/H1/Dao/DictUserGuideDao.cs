/*
 * Reads Dict_User_Guide rows as DictUserGuide objects in two ways: one row by UGId through
 * GetModel, or many rows through GetList using filter and sort text from the caller. Both build
 * models with GenerateModel, both consult CacheManager before querying, and both store their
 * result afterwards. GetModel keys on the prefix and the id, and GetList keys on the prefix and
 * the fragments.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictUserGuide Dao (table Dict_User_Guide)
    /// </summary>
    public class DictUserGuideDao
    {
        private static readonly string CACHE_KEY = "DictUserGuide";

        private static DictUserGuide GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictUserGuide
            {
                UGId = sqliteQuery.GetInteger("UGId"),
                Name = sqliteQuery.GetString("Name"),
                Type = sqliteQuery.GetInteger("Type"),
                OrderNum = sqliteQuery.GetInteger("OrderNum"),
                RC = sqliteQuery.GetString("RC"),
            };
        }

        /// <summary>
        /// 获取实体 (by UGId; a missing row is cached as null)
        /// </summary>
        public static DictUserGuide GetModel(int id)
        {
            string memKey = CACHE_KEY + "_" + id;
            if(CacheManager.IsExist(memKey))
            {
                return (DictUserGuide)CacheManager.Get(memKey);
            }

            DictUserGuide model = null;
            // ?1 is a numbered parameter that Bind fills with id, so the id is passed as a value
            // and is not spliced into the SQL text.
            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query("SELECT UGId,Name,Type,OrderNum,RC FROM Dict_User_Guide WHERE UGId=?1");
            sqliteQuery.Bind(id);
            if(sqliteQuery.Step())
            {
                model = GenerateModel(sqliteQuery);
            }
            // Release comes after GenerateModel has read the columns, because the model is built
            // from the query's current row.
            sqliteQuery.Release();

            CacheManager.Set(memKey, model);
            return model;
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictUserGuide> GetList(string where, string order)
        {
            // Key example: where "Type=1" and order "OrderNum" give DictUserGuide_Type=1_OrderNum;
            // with only the order set, the key is DictUserGuide_OrderNum.
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictUserGuide>)CacheManager.Get(memkey);
            }

            string sql = "SELECT UGId,Name,Type,OrderNum,RC FROM Dict_User_Guide";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictUserGuide> list = new List<DictUserGuide>();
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
