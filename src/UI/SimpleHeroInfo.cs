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

        public string heroName;
        public string icon;
        public int level;
        /// <summary>
        /// Whether the icon comes from the awakened heroes' atlas.
        /// </summary>
        public bool isHero;
        /// <summary>
        /// Whether the awakened mark shows.
        /// </summary>
        public bool isMain;
        public string damage;
        public string hp;
        public string p;
        public int star;
        public bool exist;
        /// The hero's picture (its resource name) and the quality its frame shows.
        public string pic;
        public int lvType;
        public SimpleHeroInfo()
        {
        }
        /// The facts of the hero with that id (Dict_Hero); only the id for an unknown hero.
        public SimpleHeroInfo(int heroId)
        {
            this.heroId = heroId;
            UIHero hero = UIHero.GetHeroById(heroId);
            if (hero != null)
            {
                heroName = hero.HeroName;
                pic = hero.prefabID;
            }
        }
    }
}
