namespace Battle
{
    /// <summary>
    /// 组成projector运动轨迹的部分
    /// </summary>
    public enum ProjectCollideType
    {
        /// <summary>
        /// The values are explicit, 0 to 5, so the numbers stay fixed if members are reordered.
        /// </summary>
        SOURCE_TO_TARGET = 0,   //从 A到B
        POSITION_TARGET = 1,    //往目标位置飞
        DIRECTION_ONCE = 2,     // 往某个方向飞一次
        PIERCE = 3,             // 贯穿攻击
        EXTRA_MOVE = 4,         // 额外移动
        CLAIN = 5,              //铁链攻击/牵制攻击
    }
}
