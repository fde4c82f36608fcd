namespace UI
{
    /// <summary>
    /// A hired hero that attacks a mine.
    /// </summary>
    public class MineralAttackHero
    {
    }
}
