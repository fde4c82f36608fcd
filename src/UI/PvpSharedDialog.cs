using UnityEngine;
using Chat;

namespace UI
{
    /// <summary>
    /// The dialog that shares a PVP record on the world chat.
    /// </summary>
    public class PvpSharedDialog : MonoBehaviour
    {
        public ChatSharePVPBox shareBox;    //分享框

        /// <summary>
        /// Fills the share box with the record, titled "[server]name".
        /// </summary>
        public void Open(string server, string name, long recordId)
        {
            shareBox.gameObject.SetActive(true);
            shareBox.Init(ChatType.CHAT_WORLD, "[" + server + "]" + name, recordId);
        }
    }
}
