// Stand-in of the engine's Time, advanced by the frame loop.
namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static float realtimeSinceStartup { get; internal set; }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        // deltaTime is the frame's time times timeScale; smoothDeltaTime is the same, unsmoothed.
        public static float timeScale { get; set; } = 1f;
        public static float smoothDeltaTime { get { return deltaTime; } }
    }
}
