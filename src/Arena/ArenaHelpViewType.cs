namespace Arena
{
    /// <summary>
    /// The values are explicit, 0 to 4, and follow the arena phases from main to knockout.
    /// </summary>
    public enum ArenaHelpViewType
    {
        AHVT_Main = 0,    // 主界面
        AHVT_Apply = 1,    // 申请匹配对手
        AHVT_Audition = 2, // 试镜赛
        AHVT_Guess = 3,    // 竞猜赛
        AHVT_Battle = 4,   // 淘汰赛
    }
}
