using Com.Cyvenex.H1.DbModel;

namespace UI
{
	/// <summary>
	/// A defender set on one of the player's mines (GumuPage.currDefender: the one chosen).
	/// </summary>
	public class MineralDefender
	{
		public InstMineralDefenderPlayer player;
	}
}
