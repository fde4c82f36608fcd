namespace UI
{
    /// <summary>
    /// A hero sent on the expedition, with what is left of its life and anger.
    /// </summary>
    public class ExpeditionHeroInfo
    {
    }
}
