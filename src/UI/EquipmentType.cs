namespace UI
{
    /// <summary>
    /// The kind of a goods item (DictGoods.GoodsType).
    /// </summary>
    public enum EquipmentType
    {
    }
}
