/// <summary>
/// 武将筛选类型
/// </summary>
public enum SelectHeroType
{
    /// <summary>
    /// SHT_Qian to SHT_Hou have the values 1 to 3, the same numbers as PositionType FRONT to REAR.
    /// </summary>
    SHT_All,    // 所有
    SHT_Qian,   // 前排
    SHT_Zhong,  // 中排
    SHT_Hou,    // 后排
    SHT_Employ, // 上阵
}
