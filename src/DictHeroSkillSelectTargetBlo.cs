/*
 * Reads skill target selection rows from DictHeroSkillSelectTargetDao, and the class is declared
 * outside any namespace. The range query matches HSRId, while the single lookup goes through
 * GetModel by id.
 */
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
using System.Collections.Generic;

public class DictHeroSkillSelectTargetBlo
{
    public DictHeroSkillSelectTargetBlo()
    {
    }

    /// <summary>
    /// 获得所有的
    /// </summary>
    public static List<DictHeroSkillSelectTarget> GetAll(string selectTargetIdRange)
    {
        // "2,5" becomes "HSRId in (2,5)".
        return (List<DictHeroSkillSelectTarget>)DictHeroSkillSelectTargetDao.GetList(string.Format("HSRId in ({0})", selectTargetIdRange), string.Empty);
    }

    public static IList<DictHeroSkillSelectTarget> GetAll()
    {
        return DictHeroSkillSelectTargetDao.GetList(string.Empty, string.Empty);
    }

    /// <summary>
    /// 根据Selecttarget Id获取 SelectTarget 信息
    /// </summary>
    /// <returns>The select target by identifier.</returns>
    /// <param name="selectTargetId">Select target identifier.</param>
    public static DictHeroSkillSelectTarget GetSelectTargetById(int selectTargetId)
    {
        // There is no null handling here, so whatever GetModel returns for a missing id reaches
        // the caller unchanged.
        return DictHeroSkillSelectTargetDao.GetModel(selectTargetId);
    }
}
