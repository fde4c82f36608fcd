/*
 * Maps Dict_Hero_Skill_Buff rows to DictHeroSkillBuff objects. GetList turns the optional filter
 * and sort strings into both a cache key and the WHERE and ORDER BY clauses of one SELECT. It
 * builds one model per row through GenerateModel, releases the query and caches the finished list
 * in CacheManager. Repeat calls with identical strings therefore return the stored list.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Dao
{
    /// <summary>
    /// DictHeroSkillBuff Dao (table Dict_Hero_Skill_Buff)
    /// </summary>
    public class DictHeroSkillBuffDao
    {
        private static readonly string CACHE_KEY = "DictHeroSkillBuff";

        /// <summary>
        /// DefaultBuffTime, GrowUpBuffTime and TickTime are read as doubles; the ids and MaxTickNum
        /// are read as integers, and BuffAnimation is read as text.
        /// </summary>
        private static DictHeroSkillBuff GenerateModel(SQLiteQuery sqliteQuery)
        {
            return new DictHeroSkillBuff
            {
                HSBId = sqliteQuery.GetInteger("HSBId"),
                HSId = sqliteQuery.GetInteger("HSId"),
                BCId = sqliteQuery.GetInteger("BCId"),
                BALId = sqliteQuery.GetInteger("BALId"),
                DefaultBuffTime = sqliteQuery.GetDouble("DefaultBuffTime"),
                GrowUpBuffTime = sqliteQuery.GetDouble("GrowUpBuffTime"),
                TickTime = sqliteQuery.GetDouble("TickTime"),
                MaxTickNum = sqliteQuery.GetInteger("MaxTickNum"),
                HSRId = sqliteQuery.GetInteger("HSRId"),
                STId = sqliteQuery.GetInteger("STId"),
                BuffAnimation = sqliteQuery.GetString("BuffAnimation"),
            };
        }

        /// <summary>
        /// 获取列表 (where and order are SQL text; the key is prefix_where_order)
        /// </summary>
        public static IList<DictHeroSkillBuff> GetList(string where, string order)
        {
            string memkey = CACHE_KEY;
            if(!string.IsNullOrEmpty(where))
                memkey += "_" + where;
            if(!string.IsNullOrEmpty(order))
                memkey += "_" + order;
            // A hit casts the cached object to the list type, so anything stored under a key with
            // this prefix has to be an IList of DictHeroSkillBuff.
            if(CacheManager.IsExist(memkey))
            {
                return (IList<DictHeroSkillBuff>)CacheManager.Get(memkey);
            }

            // This column list must contain every name that GenerateModel reads.
            string sql = "SELECT HSBId,HSId,BCId,BALId,DefaultBuffTime,GrowUpBuffTime,TickTime,MaxTickNum,HSRId,STId,BuffAnimation FROM Dict_Hero_Skill_Buff";
            if(!string.IsNullOrEmpty(where))
                sql += " WHERE " + where;
            if(!string.IsNullOrEmpty(order))
                sql += " ORDER BY " + order;

            SQLiteQuery sqliteQuery = SqliteGate.GetDao().Query(sql);
            IList<DictHeroSkillBuff> list = new List<DictHeroSkillBuff>();
            // Each successful Step positions the query on the next row, and GenerateModel reads
            // that row.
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
