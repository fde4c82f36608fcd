/// <summary>
/// One duelling player's header: head sprite, level and name.
/// </summary>
public class SimplePlayerInfoData
{
	public string icon;
	public int level;
	public string name;

	public SimplePlayerInfoData(string icon, int level, string name)
	{
		this.icon = icon;
		this.level = level;
		this.name = name;
	}
}
