namespace Battle
{
    /// <summary>
    /// 被动技能材质类型
    /// </summary>
    public enum PassitiveMotionType
    {
        /// <summary>
        /// Only NONE is explicit, at 0; the rest count up from DING_QI at 1 to TU_JIN at 12.
        /// </summary>
        NONE = 0,           // 没有
        DING_QI,            // 定气
        JI_TUI,             // 疾推
        KAN_FEI,            // 看飞
        GEN_JIN,            // 跟进
        RENG_QI,            // 仍气
        JI_TUI_YUAN,        // 疾推圆
        WANG,               // 王
        FENG_BAO,           // 风暴
        TAI_JI_QUAN,        // 太极拳
        XIAO_GEN_JIN,       //小跟进
        XIAO_JI_TUI,        //小疾推
        TU_JIN,             // 突进
    }
}
