namespace UI
{
    /// <summary>
    /// A hero of a relation and the power the relation adds from it.
    /// </summary>
    public class RelationHero
    {
        public int RelatinHeroId;
        /// <summary>
        /// Part of the hero's power added, e.g. 0.1 for a tenth.
        /// </summary>
        public float PercentAdd;
        /// <summary>
        /// Flat power added.
        /// </summary>
        public int NumberAdd;
    }
}
