/*
 * Reads box type definitions through DictBoxTypeDao, either one row by its id or every row with no
 * filter or order.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 宝箱类型 逻辑操作
    /// </summary>
    public class DictBoxTypeBlo
    {
        public DictBoxTypeBlo()
        {

        }


        /// <summary>
        /// 根据BTId 获取宝箱类型列表信息
        /// </summary>
        /// <param name="idBoxType">宝箱类型</param>
        /// <returns>DictBoxType</returns>
        public static DictBoxType GetBoxTypeById(int idBoxType)
        {
            return DictBoxTypeDao.GetModel(idBoxType);
        }

        /// <summary>
        ///　全部宝箱类型列表信息
        /// </summary>
        /// <returns>DictBoxType</returns>
        public static List<DictBoxType> GetAllBoxTypes()
        {
            // The as-cast yields null rather than throwing if the DAO returns a different IList
            // type.
            return DictBoxTypeDao.GetList("","") as List<DictBoxType>;
        }

    }
}
