/*
 * Maps a search count to its cost from DictSearchCost rows. When no row matches, it falls back to
 * the last row's cost.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;


namespace Com.Cyvenex.H1.Blo
{
    public class DictSearchCostBlo
    {
        public DictSearchCostBlo()
        {
        }


        public static int GetCostByCurCount(int searchTimes)
        {
            int _cost = -1;

            List<DictSearchCost> _dictSearchCostList = (List<DictSearchCost>)DictSearchCostDao.GetList(string.Empty, "STimes");

            foreach (DictSearchCost _item in _dictSearchCostList)
            {
                // Each matching row overwrites _cost, so with duplicate STimes values the last one
                // in list order wins. The value -1 stays as the no-match marker.
                if (_item.STimes == searchTimes && _item.STimes != null)
                {
                    _cost = (int)_item.CostNum;
                }
            }

            if (_cost != -1)
            {
                _dictSearchCostList = null;

                return _cost;
            }
            else
            {
                // For example, rows with STimes 1, 2 and 3 and a search count of 5 return the last
                // row's cost. An empty list throws ArgumentOutOfRangeException here.
                _cost = (int)_dictSearchCostList[_dictSearchCostList.Count - 1].CostNum;

                _dictSearchCostList = null;
                
                return _cost;
            }
        }

    }
}
