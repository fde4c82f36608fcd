namespace UI
{
    /// <summary>
    /// A hero's equipment slot: nothing to put on, a spare the hero may wear, a spare above the hero's
    /// level, or worn.
    /// </summary>
    public enum EquipmentState
    {
        NOT_HAVE,
        HAVE_CAN_DRESS,
        HAVE_CANNOT_DRESS,
        HAD_DRESS,
    }
}
