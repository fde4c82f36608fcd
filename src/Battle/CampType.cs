namespace Battle
{
    /// <summary>
    /// 阵营类型
    /// </summary>
    public enum CampType
    {
        /// <summary>
        /// NONE is 0, the default; BOTH stands for both camps together.
        /// </summary>
        NONE,   // 没有
        PLAYER, // 玩家
        RIVAL,  // 敌方
        BOTH,   // 双方
    }
}
