namespace UI
{
    /// <summary>
    /// The bag's category tabs in their order; a tab other than ALL lists the goods of the EquipmentType of
    /// the same number.
    /// </summary>
    public enum GoodsCategory
    {
        ALL = 0,
        EQUIPMENT = 1,
        EQUIP_FRAGMEN = 2,
        ROULEAU_FRAGMEN = 3,
        SOUL_STONE = 4,
    }
}
