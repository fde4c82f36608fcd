public enum SpecialCopyType
{
    // 副本特殊类型
    NONE = 0,           // 无
    /// <summary>
    /// The values are explicit, so the numbers stay fixed even if members are reordered.
    /// </summary>
    PHYSICS_IMMUNE = 1, // 物理免疫
    MAGIC_IMMUNE = 2,   // 法术免疫
}
