/*
 * Reads hero definitions from Dict_Hero into DictHero objects. GetModel returns one hero by
 * HeroId, and GetList returns a filtered, ordered set; CacheManager memoizes both. The two methods
 * repeat the same 27-column SELECT and pass each row to GenerateModel, so a column added to the
 * model must be added to GenerateModel and to both SELECT strings. A result is cached only after
 * its query is released, and a cached value is returned without opening a query.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictHero Dao (table Dict_Hero)
    /// </summary>
    public class DictHeroDao
    {
        private static readonly string CACHE_KEY = "DictHero";

        /// <summary>
        /// Columns are read by name, so their order in the SELECT does not matter. DefaultPhyCrit,
        /// Height, Speed and HalfWidth are read with GetDouble, and the other numeric columns are
        /// read as integers. IsShow is true for any nonzero value.
        /// </summary>
        private static DictHero GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictHero
            {
                HeroId = sqliteQuery.GetInteger("HeroId"),
                HeroName = sqliteQuery.GetString("HeroName"),
                HeroSex = sqliteQuery.GetInteger("HeroSex"),
                CareerId = sqliteQuery.GetInteger("CareerId"),
                DefaultStarId = sqliteQuery.GetInteger("DefaultStarId"),
                DefaultSTR = sqliteQuery.GetInteger("DefaultSTR"),
                DefaultAGI = sqliteQuery.GetInteger("DefaultAGI"),
                DefaultINT = sqliteQuery.GetInteger("DefaultINT"),
                DefaultPhyATK = sqliteQuery.GetInteger("DefaultPhyATK"),
                DefaultMagATK = sqliteQuery.GetInteger("DefaultMagATK"),
                DefaultPhyDEF = sqliteQuery.GetInteger("DefaultPhyDEF"),
                DefaultMagDEF = sqliteQuery.GetInteger("DefaultMagDEF"),
                DefaultHP = sqliteQuery.GetInteger("DefaultHP"),
                DefaultPhyCrit = sqliteQuery.GetDouble("DefaultPhyCrit"),
                StarGoodsId = sqliteQuery.GetInteger("StarGoodsId"),
                GoldNum = sqliteQuery.GetInteger("GoldNum"),
                HeroDesc = sqliteQuery.GetString("HeroDesc"),
                Voiceover = sqliteQuery.GetString("Voiceover"),
                BattlePos = sqliteQuery.GetInteger("BattlePos"),
                BattlePosWeight = sqliteQuery.GetInteger("BattlePosWeight"),
                Height = sqliteQuery.GetDouble("Height"),
                Speed = sqliteQuery.GetDouble("Speed"),
                HalfWidth = sqliteQuery.GetDouble("HalfWidth"),
                IsShow = sqliteQuery.GetInteger("IsShow") != 0,
                ResourceName = sqliteQuery.GetString("ResourceName"),
                TypeClassId = sqliteQuery.GetInteger("TypeClassId"),
                DeadVoiceName = sqliteQuery.GetString("DeadVoiceName"),
            };
        }

        /// <summary>
        /// 获取实体 (by HeroId; a missing row is cached as null)
        /// </summary>
        public static DictHero GetModel(int id)
        {
            // For id 12 the key is "DictHero_12": the prefix joined to the id with an underscore.
            string memKey = CACHE_KEY + "_" + id;
            if(CacheManager.IsExist(memKey))
            {
                return (DictHero)CacheManager.Get(memKey);
            }

            DictHero model = null;
            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query("SELECT HeroId,HeroName,HeroSex,CareerId,DefaultStarId,DefaultSTR,DefaultAGI,DefaultINT,DefaultPhyATK,DefaultMagATK,DefaultPhyDEF,DefaultMagDEF,DefaultHP,DefaultPhyCrit,StarGoodsId,GoldNum,HeroDesc,Voiceover,BattlePos,BattlePosWeight,Height,Speed,HalfWidth,IsShow,ResourceName,TypeClassId,DeadVoiceName FROM Dict_Hero WHERE HeroId=?1");
            // The id is passed as a bound value for ?1 rather than being spliced into the SQL
            // text.
            sqliteQuery.Bind(id);
            if(sqliteQuery.Step())
            {
                model = GenerateModel(sqliteQuery);
            }
            // Release runs whether or not a row was found, and it comes before the result is
            // stored in the cache.
            sqliteQuery.Release();

            CacheManager.Set(memKey, model);
            return model;
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictHero> GetList(string where, string order)
        {
            // The key has the form prefix_where_order. A part is left out when its string is null
            // or empty, so GetList(null, null) uses the bare "DictHero" key.
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictHero>)CacheManager.Get(memkey);
            }

            string sql = "SELECT HeroId,HeroName,HeroSex,CareerId,DefaultStarId,DefaultSTR,DefaultAGI,DefaultINT,DefaultPhyATK,DefaultMagATK,DefaultPhyDEF,DefaultMagDEF,DefaultHP,DefaultPhyCrit,StarGoodsId,GoldNum,HeroDesc,Voiceover,BattlePos,BattlePosWeight,Height,Speed,HalfWidth,IsShow,ResourceName,TypeClassId,DeadVoiceName FROM Dict_Hero";
            // Callers supply complete clause bodies, for example where "IsShow=1" and order
            // "BattlePos, HeroId", which produce "... FROM Dict_Hero WHERE IsShow=1 ORDER BY
            // BattlePos, HeroId".
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictHero> list = new List<DictHero>();
            while(sqliteQuery.Step())
            {
                list.Add(GenerateModel(sqliteQuery));
            }
            sqliteQuery.Release();

            // When nothing matches, the empty list is stored too, so a filter with no matches is
            // also answered from the cache the next time.
            CacheManager.Set(memkey, list);
            return list;
        }
    }
}
