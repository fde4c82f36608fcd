namespace Fm.Util
{
	/// <summary>
	/// Colours of rich text (NGUI's [rrggbb]text[-] markup): a bond that the team completes shows
	/// bright purple, one it does not, grey.
	/// </summary>
	public class RichTextColorData
	{
		public const string BrightPurple = "c060ff";
		public const string ColorClose = "808080";

		public static string GetColoredRichText(string text, string color)
		{
			return "[" + color + "]" + text + "[-]";
		}
	}
}
