// Stand-in of the engine's Random: only the members the scripts call.
namespace UnityEngine
{
    public static class Random
    {
        private static readonly System.Random random = new System.Random();

        /// <summary>A number from min to max (float range, max included as the engine does).</summary>
        public static float Range(float min, float max)
        {
            return min + (float)random.NextDouble() * (max - min);
        }
    }
}
