// Stand-in of the engine's legacy Animation component: Play marks it playing; nothing is animated.
namespace UnityEngine
{
    public class Animation : Behaviour
    {
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
        }
    }
}
