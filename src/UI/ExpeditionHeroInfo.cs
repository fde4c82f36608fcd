namespace UI
{
    /// <summary>
    /// A hero sent on the expedition, with what is left of its life and anger.
    /// </summary>
    public class ExpeditionHeroInfo
    {
        public UIHero Hero;
        public int heroId;
        /// <summary>
        /// Life left, 0 to 100.
        /// </summary>
        public float expLevel;
        /// <summary>
        /// Anger, 0 to 100.
        /// </summary>
        public float expProgress;

        public void SetExpeditionHeroData(int heroId, float hp, float anger)
        {
            this.heroId = heroId;
            expLevel = hp;
            expProgress = anger;
        }
    }
}
