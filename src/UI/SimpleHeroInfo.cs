namespace UI
{
    /// <summary>
    /// The few facts of a hero that a head icon shows.
    /// </summary>
    public class SimpleHeroInfo
    {
        public int cardTableId;
        public int heroId;
        public int heroTemplateId;
        public int rarity;
        /// <summary>
        /// Whether the icon shows the hero's fragment count.
        /// </summary>
        public bool isShowSuiNum;
        public string name;
        /// <summary>
        /// The hero's picture (its resource name) and the quality its frame shows.
        /// </summary>
        public string pic;
        public int lvType;

        public SimpleHeroInfo()
        {
        }

        /// <summary>
        /// The facts of the hero with that id (Dict_Hero); only the id for an unknown hero.
        /// </summary>
        public SimpleHeroInfo(int heroId)
        {
            this.heroId = heroId;
            UIHero hero = UIHero.GetHeroById(heroId);
            if (hero != null)
            {
                name = hero.name;
                pic = hero.prefabID;
            }
        }
    }
}
