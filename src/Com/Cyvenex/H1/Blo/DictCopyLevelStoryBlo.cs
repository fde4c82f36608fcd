/*
 * Returns the story entries of one stage through DictCopyLevelStoryDao. The entries are filtered
 * by CLId and sorted by OrderNum.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Blo
{
    public class DictCopyLevelStoryBlo 
    {
        public DictCopyLevelStoryBlo()
        {

        }

        /// <summary>
        /// 获取剧情
        /// </summary>
        /// <param name="copyCLId">关卡Id</param>
        public static List<DictCopyLevelStory> GetCopyStorys(int copyCLId)
        {
            return DictCopyLevelStoryDao.GetList("CLId=" + copyCLId, "OrderNum") as List<DictCopyLevelStory>;
        }



    }

}
