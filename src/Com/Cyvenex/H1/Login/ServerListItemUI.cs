using UnityEngine;

using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Login
{
    /// <summary>
    /// 服务器列表的一行：区号、区名和新服标记
    /// </summary>
    public class ServerListItemUI : MonoBehaviour
    {
        /// <summary>
        /// 区号
        /// </summary>
        public UILabel mLabelServer;

        /// <summary>
        /// 区名
        /// </summary>
        public UILabel mLabelName;

        /// <summary>
        /// 新服标记
        /// </summary>
        public GameObject mNewFlag;

        /// <summary>
        /// Shows the zone the row stands for; the number is the one InitConfigZoneList gave it, in the
        /// same text as the recommended server on the main screen.
        /// </summary>
        public void InitItem(ConfigZone cz)
        {
            mLabelServer.text = string.Format(LanguageTools.GetText(2900), cz.serverNO.Value);
            mLabelName.text = cz.ZoneName;
            mNewFlag.SetActive(cz.IsNew);
        }
    }
}
