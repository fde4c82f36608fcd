namespace UI
{
	/// <summary>
	/// Description page of a special battle that is not open yet; the "id" option names it.
	/// </summary>
	public class SpeBattleDesc : Page
	{
		/// <summary>
		/// Builds "id=5" for the description with that id.
		/// </summary>
		public static string GetOption(int id)
		{
			return "id=" + id;
		}
	}
}
