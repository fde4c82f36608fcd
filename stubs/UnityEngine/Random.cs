// Stand-in of the engine's Random: the engine's own random numbers (not the battle's seeded ones); only the
// members the scripts call.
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

        /// <summary>An int in [min, max).</summary>
        public static int Range(int min, int max)
        {
            return max <= min ? min : random.Next(min, max);
        }
    }
}
