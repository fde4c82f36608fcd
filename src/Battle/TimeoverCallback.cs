namespace Battle
{
    /// <summary>
    /// FightTimer calls it when the battle's time has run out.
    /// </summary>
    public delegate void TimeoverCallback();
}
