namespace Battle
{
    /// <summary>
    /// Told of each hp change a fighter has taken (BattleCharactor.onPostDamageHandler).
    /// </summary>
    public delegate void PostDamageHandler(AttackPackage package);
}
