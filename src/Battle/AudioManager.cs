using UnityEngine;

namespace Battle
{
    /// <summary>
    /// Plays the background music and the sounds.
    /// </summary>
    public class AudioManager : MonoBehaviour
    {
    }
}
