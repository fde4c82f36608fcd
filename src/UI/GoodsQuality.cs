namespace UI
{
    /// <summary>
    /// The quality of a goods item (DictGoods.GQId); the pages use its number to pick a frame.
    /// </summary>
    public enum GoodsQuality
    {
    }
}
