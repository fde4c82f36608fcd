namespace Battle
{
    /// <summary>
    /// Whom a cast or buffer aims at, relative to its caster (CampTool.GetCamp turns it into a camp).
    /// The table number (STId) is cast straight to it: 0 all, 1 enemies, 2 friends.
    /// </summary>
    public enum TargetType
    {
        ALL,     // 双方
        ENERMY,  // 敌方
        FRIEND,  // 友方
    }
}
