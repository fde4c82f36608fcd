/*
 * Loads Dict_Goods_Compound_Rule rows as DictGoodsCompoundRule objects. GetList adds
 * caller-supplied WHERE and ORDER BY text to a fixed SELECT and maps each row with GenerateModel.
 * It caches the list in CacheManager under a key built from the same arguments, so repeated calls
 * whose key exists skip SQLite.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictGoodsCompoundRule Dao (table Dict_Goods_Compound_Rule)
    /// </summary>
    public class DictGoodsCompoundRuleDao
    {
        private static readonly string CACHE_KEY = "DictGoodsCompoundRule";

        /// <summary>
        /// Copies the four integer columns of the current row and must run between a Step that
        /// returned true and Release.
        /// </summary>
        private static DictGoodsCompoundRule GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictGoodsCompoundRule
            {
                GCRId = sqliteQuery.GetInteger("GCRId"),
                GoodsId = sqliteQuery.GetInteger("GoodsId"),
                NeedGoodsId = sqliteQuery.GetInteger("NeedGoodsId"),
                NeedNum = sqliteQuery.GetInteger("NeedNum"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictGoodsCompoundRule> GetList(string where, string order)
        {
            // Example: where "GoodsId=100" and order "NeedGoodsId" give the key
            // DictGoodsCompoundRule_GoodsId=100_NeedGoodsId.
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictGoodsCompoundRule>)CacheManager.Get(memkey);
            }

            // With that example the statement ends "... WHERE GoodsId=100 ORDER BY NeedGoodsId"; a
            // null or empty argument leaves out its clause.
            string sql = "SELECT GCRId,GoodsId,NeedGoodsId,NeedNum FROM Dict_Goods_Compound_Rule";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictGoodsCompoundRule> list = new List<DictGoodsCompoundRule>();
            // Each matching row becomes one entry; no match leaves an empty list, which is cached.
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
