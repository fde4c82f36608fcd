using UnityEngine;
using Chat;

namespace UI
{
    /// <summary>
    /// The dialog that shares a PVP record on the world chat.
    /// </summary>
    public class PvpSharedDialog : MonoBehaviour
    {
        public ChatSharePVPBox shareBox;    //分享框模板

        /// <summary>
        /// Opens a share box on the record, titled "[server]name"; the box destroys itself when
        /// closed, so each opening makes a new one.
        /// </summary>
        public void Open(string server, string name, long recordId)
        {
            ChatSharePVPBox box = Instantiate(shareBox) as ChatSharePVPBox;
            box.transform.parent = transform;
            box.transform.localScale = Vector3.one;
            box.gameObject.SetActive(true);
            box.Init(ChatType.CHAT_WORLD, "[" + server + "]" + name, recordId);
        }
    }
}
