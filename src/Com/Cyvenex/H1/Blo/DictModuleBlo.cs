using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Blo
{
    public class DictModuleBlo
    {
        /// <summary>
        /// 获取建筑信息
        /// </summary>
        /// <returns>The module limited blo.</returns>
        public static List<DictModule> GetModuleLimitedBlo()
        {
            return (List<DictModule>)DictModuleDao.GetList(string.Empty, string.Empty);
        }


        /// <summary>
        /// Collects names of modules whose OpenPLId lies in (normalLimitLev, eliteLimitLev],
        /// space separated with a trailing space. Example: limits 5 and 8 take levels 6, 7 and 8.
        /// </summary>
        public static string GetModuleLimitUnLock(int normalLimitLev,int eliteLimitLev)
        {
            string resultModule = string.Empty;//需要返回的建筑
            
            List<DictModule> _dictModuleList= (List<DictModule>)DictModuleDao.GetList(string.Empty, string.Empty);//全局建筑
            
            foreach (DictModule _item in _dictModuleList)
            {
                //检查普通的建筑分配
                if (_item.OpenPLId != null && _item.OpenPLId.Value > normalLimitLev)
                {
                    if (_item.OpenPLId.Value <= eliteLimitLev)
                    {
                        resultModule += _item.Name;

                        resultModule += " ";
                    }
                }
            }
            
            return resultModule;
        }
    }
}
