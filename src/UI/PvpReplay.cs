using UnityEngine;

namespace UI
{
    /// <summary>
    /// Replays a PVP fight.
    /// </summary>
    public class PvpReplay : MonoBehaviour
    {
        public enum ViewType
        {
            ACTIVE_VIEW,        //自己主动观看
        }

        /// <summary>
        /// The record asked for last and how it is watched; the battle reads them when the fight's
        /// data arrives.
        /// </summary>
        public static long replayId;
        public static ViewType viewType;

        //战报里的回放按钮
        public void OnSendReplay(long recordId)
        {
            ChatPvpReplay(recordId, ViewType.ACTIVE_VIEW);
        }

        public static void ChatPvpReplay(long id, ViewType type)
        {
            replayId = id;
            viewType = type;
            Debug.Log("Pvp replay " + id + " " + type);
        }
    }
}
