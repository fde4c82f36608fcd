/// <summary>
/// The player's expedition (远征) data; the total of attempts follows the VIP level.
/// </summary>
public class YuanZhengData
{
	public int totalTimes;
}
