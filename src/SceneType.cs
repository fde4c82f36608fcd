/// <summary>
/// Scene kinds: none, UI, or battle.
/// </summary>
public enum SceneType
{
    NONE,
    UI,
    BATTLE
}
