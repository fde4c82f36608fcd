/*
 * Holds plain data about a PvP opponent, and OnRevenge in the record list sets PlayerId and Carrer
 * before hero selection.
 */
using UnityEngine;

namespace UI
{
    /// <summary>
    /// pvp对手的信息
    /// </summary>
    public class PvpRival : MonoBehaviour
    {
        public int Level;
        public int Rank;
        public int HeadId;
        public int Carrer;
        public int Power;
        public long PlayerId;
        public string PlayerName;
        public int VipLevel;
    }
}
