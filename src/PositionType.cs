/// <summary>
/// 武将站位
/// </summary>
public enum PositionType
{
    /// <summary>
    /// NONE is 0, the default; FRONT to REAR are 1 to 3 in row order.
    /// </summary>
    NONE = 0,    // 无
    FRONT = 1,   // 前排
    MIDDLE = 2,  // 中排
    REAR = 3,   // 后排
}
