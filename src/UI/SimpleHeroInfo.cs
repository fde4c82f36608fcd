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
        public string p;
        public int star;
        public int level;
        public bool exist;
    }
}
