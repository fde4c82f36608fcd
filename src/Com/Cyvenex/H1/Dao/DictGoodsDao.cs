/*
 * Reads rows of the Dict_Goods table into DictGoods objects and keeps every result in
 * CacheManager. GetModel fetches one row by GoodsId through a bound parameter. GetList appends
 * caller-supplied WHERE and ORDER BY text to a fixed column list. Both send each row through
 * GenerateModel and store the outcome under a key starting with CACHE_KEY, so a repeat call whose
 * key is present returns the cached value without querying SQLite.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictGoods Dao (table Dict_Goods)
    /// </summary>
    public class DictGoodsDao
    {
        /// <summary>
        /// Prefix of every cache key this class writes; GetModel(42), for example, uses
        /// DictGoods_42.
        /// </summary>
        private static readonly string CACHE_KEY = "DictGoods";

        /// <summary>
        /// Copies the current row, so it is valid only after a Step that returned true and before
        /// Release; the columns read match those selected by both queries below, with GoodsName,
        /// Voiceover, ResourceName and Description read as text.
        /// </summary>
        private static DictGoods GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictGoods
            {
                GoodsId = sqliteQuery.GetInteger("GoodsId"),
                GTId = sqliteQuery.GetInteger("GTId"),
                GoodsName = sqliteQuery.GetString("GoodsName"),
                StackNum = sqliteQuery.GetInteger("StackNum"),
                SellPrice = sqliteQuery.GetInteger("SellPrice"),
                Voiceover = sqliteQuery.GetString("Voiceover"),
                CompoundPrice = sqliteQuery.GetInteger("CompoundPrice"),
                NeedHeroLevel = sqliteQuery.GetInteger("NeedHeroLevel"),
                GQId = sqliteQuery.GetInteger("GQId"),
                ViewLev = sqliteQuery.GetInteger("ViewLev"),
                ResourceName = sqliteQuery.GetString("ResourceName"),
                EnchantingExp = sqliteQuery.GetInteger("EnchantingExp"),
                Description = sqliteQuery.GetString("Description"),
            };
        }

        /// <summary>
        /// 获取实体 (by GoodsId; a missing row is cached as null)
        /// </summary>
        public static DictGoods GetModel(int id)
        {
            string memKey = CACHE_KEY + "_" + id;
            // Presence of the key is tested, not a non-null value, so an id whose earlier lookup
            // found nothing is also answered from the cache.
            if(CacheManager.IsExist(memKey))
            {
                return (DictGoods)CacheManager.Get(memKey);
            }

            DictGoods model = null;
            // The ?1 placeholder is filled by Bind below, so the id is passed as a parameter
            // rather than as SQL text.
            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query("SELECT GoodsId,GTId,GoodsName,StackNum,SellPrice,Voiceover,CompoundPrice,NeedHeroLevel,GQId,ViewLev,ResourceName,EnchantingExp,Description FROM Dict_Goods WHERE GoodsId=?1");
            sqliteQuery.Bind(id);
            // Step is called once, so at most the first matching row is used; with no match, model
            // stays null.
            if(sqliteQuery.Step())
            {
                model = GenerateModel(sqliteQuery);
            }
            // Release follows the copy into model, so the row has already been read.
            sqliteQuery.Release();

            // Stored even when null, so a missing GoodsId is remembered and not queried again.
            CacheManager.Set(memKey, model);
            return model;
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictGoods> GetList(string where, string order)
        {
            // Example: where "GTId=2" and order "GoodsId" give the key DictGoods_GTId=2_GoodsId;
            // if both are empty, the key is DictGoods alone and stands for the whole table.
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictGoods>)CacheManager.Get(memkey);
            }

            // The same example builds "... FROM Dict_Goods WHERE GTId=2 ORDER BY GoodsId"; a null
            // or empty argument omits its keyword and text.
            string sql = "SELECT GoodsId,GTId,GoodsName,StackNum,SellPrice,Voiceover,CompoundPrice,NeedHeroLevel,GQId,ViewLev,ResourceName,EnchantingExp,Description FROM Dict_Goods";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictGoods> list = new List<DictGoods>();
            // Each row becomes one entry in the order SQLite returns; an empty result still gives
            // a list that is cached.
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
