/// <summary>
/// Contract for objects with a readable and writable need-tip flag.
/// </summary>
public interface ITipable
{
    bool NeedTip { get; set; }
}
