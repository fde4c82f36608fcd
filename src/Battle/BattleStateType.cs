namespace Battle
{
    /// <summary>
    /// 战斗场景的状态
    /// </summary>
    public enum BattleStateType
    {
        /// <summary>
        /// NONE is 0; RESOURCES_LOAD to END follow in the order a battle normally goes through.
        /// </summary>
        NONE,           // 没有
        RESOURCES_LOAD, // 战斗资源加载状态
        BATTLE_PREPARE, // 战斗准备状态
        BATTLING,       // 战斗状态
        WAIT_FORWARD,    // 等待志同道合者赶上一起进入下一波
        FORWARD_TO_NEXT,    // 移动到下一波资源加载状态
        LAST_ATTACK_STATE, //最后一击状态，当某一侧血少于60%时震动
        CELEBRATE,      // 庆祝状态 
        PAUSE,          // 暂停
        RESULT,         // 战斗结果显示
        END,            // 战斗结束
    }
}
