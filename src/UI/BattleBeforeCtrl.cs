namespace UI
{
	/// <summary>
	/// Battle preparation page; its options name the kind of copy, the chapter's coin, the copy
	/// and whether it comes from a special battle.
	/// </summary>
	public class BattleBeforeCtrl : Page
	{
		public enum BBCCopyType
		{
			cavern,
			trial,
		}

		/// <summary>
		/// Builds "type=0&amp;coin=45&amp;copy=1001&amp;spe=1".
		/// </summary>
		public static string CreteOptions(BBCCopyType type, int coin, int copyId, bool isSpecial)
		{
			string option = "type=" + (int)type;
			option += "&coin=" + coin;
			option += "&copy=" + copyId;
			option += "&spe=" + (isSpecial ? "1" : "0");
			return option;
		}
	}
}
