// Stand-in of the engine's AudioSource: a clip played at a point is only logged; no sound is made.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
        {
            Debug.Log("sound: " + (clip == null ? "none" : clip.name));
        }
    }
}
