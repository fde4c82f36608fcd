using UnityEngine;

namespace UI
{
    /// <summary>
    /// The PVP cool-down count.
    /// </summary>
    public class PvpResetTimer : MonoBehaviour
    {
    }
}
