namespace Battle
{
    /// <summary>
    /// 自动战斗的状态
    /// </summary>
    public enum AutoState
    {
        /// <summary>
        /// NONE is 0, so auto battle is off by default.
        /// </summary>
        NONE,   // 不自动战斗
        AUTO1,  // 自动战斗1
        AUTO2,  // 自动战斗2
    }
}
