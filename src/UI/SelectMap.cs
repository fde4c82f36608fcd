using Com.Cyvenex.H1.DictEnum;

namespace UI
{
	/// <summary>
	/// Map page of the copies; the "type" option names the chapter type it shows.
	/// </summary>
	public class SelectMap : Page
	{
		/// <summary>
		/// The map of the normal chapters.
		/// </summary>
		public static string GetOptionDefault()
		{
			return "type=" + (int)DictClassEnum.NormalCopy;
		}
	}
}
