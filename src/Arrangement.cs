/// <summary>
/// Layout direction: horizontal or vertical.
/// </summary>
public enum Arrangement
{
    Horizontal,
    Vertical
}
