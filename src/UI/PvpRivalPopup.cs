using UnityEngine;

namespace UI
{
    /// <summary>
    /// The popup that shows a PVP rival.
    /// </summary>
    public class PvpRivalPopup : MonoBehaviour
    {
    }
}
