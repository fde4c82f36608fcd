// Stand-in of the engine's Screen: the window size in pixels. There is no window, so the size is
// whatever the host or a test sets (the game's 1280x720 landscape design size until then).
namespace UnityEngine
{
    public static class Screen
    {
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
        /// <summary>
        /// Minutes before the screen dims (-1: never); kept, there is no screen to dim.
        /// </summary>
        public static int sleepTimeout { get; set; }
    }
}
