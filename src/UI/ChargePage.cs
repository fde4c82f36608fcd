using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;

namespace UI
{
    /// <summary>
    /// The charge (top-up) page. Its offers come from the server and are asked again after every
    /// confirmed order, so the page shows the offers in force.
    /// </summary>
    public class ChargePage : Page
    {
        /// <summary>
        /// The offers of the last answer; empty until the server has answered.
        /// </summary>
        public static List<Com.Cyvenex.H1.Communication.DbModel.DictRechargePlatformGoods> chargeList = new List<Com.Cyvenex.H1.Communication.DbModel.DictRechargePlatformGoods>();

        public static void AskChargeList()
        {
            CSAskChargeList ask = new CSAskChargeList();
            ask.platformId = SDKTools.platformID;
            NetManager.Instance.SendHttp(10010, ask, AskChargeListDone, false);
        }

        private static void AskChargeListDone(Packet packet, bool success)
        {
            if (success)
            {
                chargeList = ((SCAskChargeList)packet.PBody).chargeList;
            }
        }
    }
}
