/*
 * Loads Dict_Goods_Prop rows as DictGoodsProp objects. GetList builds a SELECT from
 * caller-supplied WHERE and ORDER BY text and maps each row with GenerateModel. It caches the list
 * in CacheManager under a key derived from those arguments, so later calls that find the key
 * return the stored list without touching SQLite.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictGoodsProp Dao (table Dict_Goods_Prop)
    /// </summary>
    public class DictGoodsPropDao
    {
        private static readonly string CACHE_KEY = "DictGoodsProp";

        /// <summary>
        /// Reads the current row and must run between a Step that returned true and Release; ValNum
        /// is read as a double, ValType as text, and the remaining columns as integers.
        /// </summary>
        private static DictGoodsProp GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictGoodsProp
            {
                GPId = sqliteQuery.GetInteger("GPId"),
                GoodsId = sqliteQuery.GetInteger("GoodsId"),
                ClassId = sqliteQuery.GetInteger("ClassId"),
                ObjId = sqliteQuery.GetInteger("ObjId"),
                PropId = sqliteQuery.GetInteger("PropId"),
                ValNum = sqliteQuery.GetDouble("ValNum"),
                LevelProp = sqliteQuery.GetInteger("LevelProp"),
                ValType = sqliteQuery.GetString("ValType"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictGoodsProp> GetList(string where, string order)
        {
            // Example: where "GoodsId=100" and order "GPId" give the key
            // DictGoodsProp_GoodsId=100_GPId.
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictGoodsProp>)CacheManager.Get(memkey);
            }

            // That example becomes "... FROM Dict_Goods_Prop WHERE GoodsId=100 ORDER BY GPId"; an
            // empty argument drops its clause.
            string sql = "SELECT GPId,GoodsId,ClassId,ObjId,PropId,ValNum,LevelProp,ValType FROM Dict_Goods_Prop";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictGoodsProp> list = new List<DictGoodsProp>();
            // With no match, the list stays empty and is cached just like a filled one.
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
