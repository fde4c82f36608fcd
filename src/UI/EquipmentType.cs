namespace UI
{
    /// <summary>
    /// The kind of a goods item (DictGoods.GTId); 0 is a goods of no kind.
    /// </summary>
    public enum EquipmentType
    {
        EQUIPMENT = 1,
        EQUIP_FRAGMEN = 2,
        ROULEAU_FRAGMEN = 3,
        SOUL_STONE = 4,
        /// <summary>
        /// Goods that can only be sold for gold.
        /// </summary>
        ONLY_SELL = 5,
    }
}
