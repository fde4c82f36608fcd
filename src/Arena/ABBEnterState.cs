namespace Arena
{
    /// <summary>
    /// Forbid is 0, so it is the default when nothing is assigned.
    /// </summary>
    public enum ABBEnterState
    {
        Forbid,     // 禁止玩家点击（机器人战斗结束）
        Confirm,    // 战斗开始机器人发来确认
        Begin,      // 允许玩家点击（战斗开始玩家武将走路完毕）
        End,        // 玩家主动退出还是服务器主动发来
    }
}
