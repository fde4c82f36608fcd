namespace UI
{
    /// <summary>
    /// The currency or counter a goods reward adds to (its prop id: 1 gold, 2 rubies ...).
    /// </summary>
    public enum MoneyType
    {
        MDT_GOLD = 1,
        MDT_DIAMOND = 2,
        MDT_RIDE_TIMES,
        MDT_EXP,
        MDT_POWER,
        MDT_PVP_MONEY,
        MDT_HUNTING_MONEY,
        MDT_BAG_EXTEND,
        VIGOUR,
        BOSS_COIN,
    }
}
