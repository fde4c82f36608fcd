namespace UI
{
	/// <summary>
	/// The tutorial guide: one for the whole game.
	/// </summary>
	public class GuideManager
	{
		public static GuideManager instance = new GuideManager();

		public void ActionGuide()
		{
		}

		public void UpdateLevelIdToServer()
		{
		}
	}
}
