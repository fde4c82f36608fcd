/// <summary>
/// 画面比例种类
/// </summary>
public enum RatioType
{
    /// <summary>
    /// As width to height the ratios are 0.5625, 0.6, 0.625, about 0.667 and 0.75, so the order is
    /// ascending.
    /// </summary>
    R9_16,
    R3_5,
    R10_16,
    R2_3,
    R3_4
}
