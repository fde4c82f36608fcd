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

		public UILabel chapterName;

		/// <summary>
		/// Names the chapter entered with the prop of the "id" option.
		/// </summary>
		protected override void DoOpen()
		{
			int prop = int.Parse(optionParams["id"]);
			foreach (ChapterData chapter in StaticData.allChapters)
			{
				if (chapter.prop == prop)
				{
					chapterName.text = chapter.chapterName;
				}
			}
		}
	}
}
