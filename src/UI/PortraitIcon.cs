using UnityEngine;

namespace UI
{
    /// <summary>
    /// A hero's head icon.
    /// </summary>
    public class PortraitIcon : MonoBehaviour
    {
    }
}
