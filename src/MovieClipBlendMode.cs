/// <summary>
/// Blend modes for movie clips: normal or additive.
/// </summary>
public enum MovieClipBlendMode
{
    Normal,
    Additive
}
