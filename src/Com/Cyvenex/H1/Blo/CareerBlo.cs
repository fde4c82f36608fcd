/*
 * Business-logic class for careers that holds only a parameterless constructor.
 */
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 职业 逻辑操作
    /// </summary>
    public class CareerBlo
    {
        public CareerBlo()
        {

        }

    }
}
