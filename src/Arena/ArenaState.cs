/*
 * Phases of an arena event, from applying for a match through audition, guessing, knockout rounds
 * and reward.
 */
namespace Arena
{
    /// <summary>
    /// Members take implicit ints from 0 in declaration order, so inserting a member shifts every
    /// later value.
    /// </summary>
    public enum ArenaState
    {
        Arena_State_None,         // 初始状态（配合cdtime倒计时）
        Arena_State_Apply_Begin,  // 申请匹配对手成功后，还有要进步操作的状态

        Arena_State_Audition_Confirm, // 试镜赛阶段的一段等待时间，目标机器人已经发过来，但是入场表演还没完毕
        Arena_State_Audition_Empty,   // 试镜赛无人匹配，等待
        Arena_State_Audition_Begin,   // 试镜赛开始
        Arena_State_Audition_End,     // 试镜赛结束

        Arena_State_Guess_Begin,      // 竞猜赛开始（这时玩家可以点击支持的对象了，左右两方玩家武将又开始休闲走路了）

        Arena_State_32_Forbid,       // 开始32人淘汰赛，武将全跑到后面
        Arena_State_32_Confirm,      // 试镜赛阶段的一段等待时间，目标机器人已经发过来，但是入场表演还没完毕
        Arena_State_32_Begin,         // 32人淘汰赛开始
        Arena_State_32_End,           // 32人淘汰赛结束

        Arena_State_16_Forbid,       // 开始16人淘汰赛，武将全跑到后面
        Arena_State_16_Confirm,      // 试镜赛阶段的一段等待时间，目标机器人已经发过来，但是入场表演还没完毕
        Arena_State_16_Begin,         // 16人淘汰赛开始
        Arena_State_16_End,           // 16人淘汰赛结束

        /// <summary>
        /// The 8-player round is the only knockout round with an Empty state.
        /// </summary>
        Arena_State_8_Empty,          // 试镜赛无人匹配，等待
        Arena_State_8_Forbid,         // 开始8人淘汰赛，武将全跑到后面
        Arena_State_8_Confirm,        // 试镜赛阶段的一段等待时间，目标机器人已经发过来，但是入场表演还没完毕
        Arena_State_8_Begin,          // 8人淘汰赛开始
        Arena_State_8_End,            // 8人淘汰赛结束

        /// <summary>
        /// Rounds run 32, 16, 8, 4, 3, 2, and each has Forbid, Confirm, Begin and End states in
        /// that order.
        /// </summary>
        Arena_State_4_Forbid,         // 开始4人淘汰赛，武将全跑到后面
        Arena_State_4_Confirm,        // 试镜赛阶段的一段等待时间，目标机器人已经发过来，但是入场表演还没完毕
        Arena_State_4_Begin,          // 4人淘汰赛开始
        Arena_State_4_End,            // 4人淘汰赛结束

        Arena_State_3_Forbid,         // 开始3人淘汰赛，武将全跑到后面
        Arena_State_3_Confirm,        // 试镜赛阶段的一段等待时间，目标机器人已经发过来，但是入场表演还没完毕
        Arena_State_3_Begin,          // 3人淘汰赛开始
        Arena_State_3_End,            // 3人淘汰赛结束

        Arena_State_2_Forbid,         // 开始2人淘汰赛，武将全跑到后面
        Arena_State_2_Confirm,        // 试镜赛阶段的一段等待时间，目标机器人已经发过来，但是入场表演还没完毕
        Arena_State_2_Begin,          // 2人淘汰赛开始
        Arena_State_2_End,            // 2人淘汰赛结束

        Arena_State_Reward,           // 奖励状态
    }
}
