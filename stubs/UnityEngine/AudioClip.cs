// Stand-in of the engine's AudioClip: a sound asset by name; no samples are held.
namespace UnityEngine
{
    public class AudioClip : Object
    {
    }
}
