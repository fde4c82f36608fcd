/// <summary>
/// Colours of the texts written with NGUI's colour tags ("[rrggbb]text[-]").
/// </summary>
public class RichTextColorData
{
	public const string RED = "ff0000";

	public const string MainHighColor = "fff0c8";

	public static string GetColoredRichText(string text, string color)
	{
		return "[" + color + "]" + text + "[-]";
	}

	//缘：凑齐的、未凑齐的
	public const string BrightPurple = "c060ff";
	public const string ColorClose = "808080";
}
