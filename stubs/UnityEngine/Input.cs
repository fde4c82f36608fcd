// Stand-in of the engine's Input: there is no mouse or touch screen, so the pointer's position in
// pixels is whatever the host or a test sets.
namespace UnityEngine
{
    public static class Input
    {
        public static Vector3 mousePosition { get; set; }

        /// <summary>
        /// Whether the key was released this frame: there is no keyboard, so no key ever is.
        /// </summary>
        public static bool GetKeyUp(KeyCode key)
        {
            return false;
        }
    }
}
