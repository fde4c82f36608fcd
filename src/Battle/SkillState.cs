namespace Battle
{
    /// <summary>
    /// 技能的阶段
    /// </summary>
    public enum SkillState
    {
        NONE,       // 没有释放
        CASTING,    // 正在释放（各次释放按时间进行中）
    }
}
