namespace UI
{
	/// <summary>
	/// Tracks the panels being loaded before the first page shows (FPL); a window that needs them
	/// waits while IsLoadFPL is true.
	/// </summary>
	public class UIPanelManager
	{
		public static UIPanelManager instance = new UIPanelManager();

		/// <summary>
		/// The number of panels still loading.
		/// </summary>
		public int loadingPanelCount;

		public bool IsLoadFPL()
		{
			return loadingPanelCount > 0;
		}
	}
}
