namespace UI
{
    /// <summary>
    /// A hired hero that attacks a mine.
    /// </summary>
    public class MineralAttackHero
    {
        public int heroId;
        public UIEmploy Employ;
        /// <summary>
        /// The player who owns the hero.
        /// </summary>
        public long PId;
        /// <summary>
        /// Life and anger left, as fractions (1 = full).
        /// </summary>
        public float Hp;
        public float Anger;

        public MineralAttackHero(int heroId)
        {
            this.heroId = heroId;
        }
    }
}
