// Stand-in of the engine's Random: the engine's own random numbers (not the battle's seeded ones).
namespace UnityEngine
{
    public static class Random
    {
        private static System.Random random = new System.Random();

        /// <summary>An int in [min, max).</summary>
        public static int Range(int min, int max)
        {
            return max <= min ? min : random.Next(min, max);
        }
    }
}
