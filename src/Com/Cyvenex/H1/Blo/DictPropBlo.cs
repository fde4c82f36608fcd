using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Dao;


namespace Com.Cyvenex.H1.Blo
{
    public class DictPropBlo
    {
        /// <summary>
        /// 获取道具名称
        /// </summary>
        /// <returns>The prop name by identifier.</returns>
        /// <param name="propId">Prop identifier.</param>
        public static string GetPropNameById(int propId)
        {
            // Throws if no prop has this id.
            return DictPropDao.GetModel(propId).PropName;
        }
    }
}
