namespace Arena
{
    /// <summary>
    /// 竞技场选择武将项的显示类型
    /// </summary>
    public enum KillHeroItemType
    {
        /// <summary>
        /// Top_Select is 0, so it is the default state.
        /// </summary>
        Top_Select, // 选中
        Top_Unselect, // 未选中
    }
}
