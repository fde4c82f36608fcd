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
        }
    }
}
