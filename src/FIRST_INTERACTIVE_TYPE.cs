/// <summary>
/// The first-time guides of the modules: the index of each one's "shown" flag in the player's
/// guide record (UserData.userGuide.showOnLevelList).
/// </summary>
public enum FIRST_INTERACTIVE_TYPE
{
	OPEN_MINERAL = 10,
}
