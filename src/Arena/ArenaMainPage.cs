using UnityEngine;

namespace Arena
{
    /// <summary>
    /// The tournament page's two halves, hidden while the sign-up, regroup or ban window is open.
    /// </summary>
    public class ArenaMainPage : MonoBehaviour
    {
        public ArenaPanel m_kLeftPanel;
        public ArenaPanel m_kRightPanel;
    }
}
