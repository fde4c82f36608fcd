namespace UI
{
    /// <summary>
    /// What a reward gives (the ClassId of a reward row): goods and currencies, hero experience, equipment.
    /// </summary>
    public enum ObjCode
    {
        OBJ_GOODS = 0,
        OBJ_HERO = 1,
        OBJ_EQUIP = 2,
    }
}
