// Stand-in of the engine's Animator: keeps the state last played; nothing is animated.
namespace UnityEngine
{
    public class Animator : Component
    {
        public string state;

        public void Play(string stateName)
        {
            state = stateName;
        }
    }
}
