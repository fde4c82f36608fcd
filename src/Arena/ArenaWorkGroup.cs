using UnityEngine;

namespace Arena
{
    /// <summary>
    /// The working group of the tournament page: the countdown, the rank caption and the button shown
    /// to a player without a rank.
    /// </summary>
    public class ArenaWorkGroup : MonoBehaviour
    {
        public UILabel No;
        public UILabel ArenaRank;
        public UIButton ArenaNoRank;
    }
}
