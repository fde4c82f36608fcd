namespace Battle
{
    /// <summary>
    /// The battle's random numbers. Range draws from the battle's seed (StaticData.battleRandomSeed,
    /// set by Seed at the start), so the same seed fights the same battle again; OtherRange is for
    /// choices that do not change the fight (looks, dialog lines) and leaves that sequence alone.
    /// </summary>
    public static class BattleRandom
    {
        private static System.Random random = new System.Random(0);
        private static System.Random other = new System.Random();

        public static void Seed(int seed)
        {
            random = new System.Random(seed);
        }

        /// <summary>
        /// An int in [min, max).
        /// </summary>
        public static int Range(int min, int max)
        {
            return max <= min ? min : random.Next(min, max);
        }

        public static int OtherRange(int min, int max)
        {
            return max <= min ? min : other.Next(min, max);
        }
    }
}
