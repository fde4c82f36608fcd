/*
 * Returns one mineral row by id straight from DictMineralDao.GetModel, with no further handling.
 */
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Blo
{
    public class DictMineralBlo
    {
        public DictMineralBlo()
        {
        }

        public static DictMineral GetMineralByMId(int mineralId)
        {
            return DictMineralDao.GetModel(mineralId);
        }
    }
}
