// Stand-in of the engine's Input: there is no mouse or touch screen, so the pointer's position in
// pixels is whatever the host or a test sets; there is no keyboard, so a key is released when the host
// or a test says so (ReleaseKey), for the next frame.
namespace UnityEngine
{
    public static class Input
    {
        private static KeyCode released;
        private static KeyCode up;

        public static Vector3 mousePosition { get; set; }

        /// <summary>
        /// Whether the key was released this frame.
        /// </summary>
        public static bool GetKeyUp(KeyCode key)
        {
            return key != KeyCode.None && key == up;
        }

        /// <summary>
        /// Releases the key: GetKeyUp says so during the next frame. Nothing in the engine's own API has this.
        /// </summary>
        public static void ReleaseKey(KeyCode key)
        {
            released = key;
        }

        /// <summary>The frame loop's start of a frame: a key released since the last frame is up in this one.</summary>
        internal static void NextFrame()
        {
            up = released;
            released = KeyCode.None;
        }
    }
}
