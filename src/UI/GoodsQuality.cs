namespace UI
{
    /// <summary>
    /// The quality of a goods item (DictGoods.Quality).
    /// </summary>
    public enum GoodsQuality
    {
    }
}
