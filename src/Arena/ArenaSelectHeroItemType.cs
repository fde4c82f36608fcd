namespace Arena
{
    /// <summary>
    /// 竞技场选择武将项的显示类型
    /// </summary>
    public enum ArenaSelectHeroItemType
    {
        /// <summary>
        /// Top_Cant_Select is a selected item that goes over the head-count limit, so it needs its
        /// own look.
        /// </summary>
        Top_Select, // 选中
        Top_Cant_Select, // 选中，超出人数限制
        Top_Unselect, // 未选中
        Bottom_Select, // 下面的项，已上阵
    }
}
