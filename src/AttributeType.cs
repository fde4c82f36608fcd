/// <summary>
/// The values run 0 to 3 in declaration order; OTHER must stay last if it is meant as a catch-all.
/// </summary>
public enum AttributeType
{
    STRENGTH,   // 力量
    INTELLIGENCE,   // 智力
    AGILITY,    // 敏捷
    OTHER, // 其他
}
