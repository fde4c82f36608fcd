namespace Battle
{
    /// <summary>
    /// 特殊触发条件
    /// </summary>
    public enum ExtraTrigger
    {
        /// <summary>
        /// NONE is 0, so no special trigger is the default.
        /// </summary>
        NONE,   // 没有
        DEAD,   // 死亡条件
        ATTACK,  // 攻击条件（在进行skillproject计算时要减伤害或者增加伤害）
    }
}
