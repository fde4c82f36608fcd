namespace Battle
{
    /// <summary>
    /// 攻击距离类型
    /// </summary>
    public enum AttackRangeType
    {
        /// <summary>
        /// The values follow declaration order, from NEAR at 0 to FAR at 2.
        /// </summary>
        NEAR,   // 近身
        MIDDLE, // 中程
        FAR,    // 远程
    }
}
