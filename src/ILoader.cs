/// <summary>
/// Loader contract that reports whether its loading has completed.
/// </summary>
public interface ILoader
{
    bool LoadComplete();
}
