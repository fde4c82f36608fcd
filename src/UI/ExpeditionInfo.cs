namespace UI
{
	/// <summary>
	/// Expedition (crusade) page.
	/// </summary>
	public class ExpeditionInfo : Page
	{
		/// <summary>
		/// Opens the expedition page over the one shown.
		/// </summary>
		public static void AskExpeditionInfo()
		{
			PageManager.GetInstance().OpenPage("ExpeditionInfo", string.Empty);
		}
	}
}
