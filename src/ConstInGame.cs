/// <summary>
/// Sprite names the icons share: the frame of each quality (a hero's star, a goods item's quality) and the
/// glow behind the better ones ("" for a quality with no glow; the last glow is the soul stones').
/// </summary>
public static class ConstInGame
{
	public static string[] qualityMarkName = new string[]
	{
		"UI_hero_kuang_0", "UI_hero_kuang_1", "UI_hero_kuang_2", "UI_hero_kuang_3", "UI_hero_kuang_4", "UI_hero_kuang_5"
	};

	public static string[] qualityNiceMark = new string[]
	{
		"", "", "", "UI_guang_3", "UI_guang_4", "UI_guang_5"
	};
}
