using System.Text;
using Com.Cyvenex.H1.Communication;
using UnityEngine;

namespace UI
{
	/// <summary>
	/// The defence history panel (view UI/Gumu/DefendHistory): one line a fight at the player's
	/// mines; closing it hands back to the mine screen's state.
	/// </summary>
	public class DefendHistory : MonoBehaviour
	{
		public UILabel listLabel;

		private Mineral.FSM.MineralShowHistory state;

		public void Init(SCViewDefendHistory sc, Mineral.FSM.MineralShowHistory state)
		{
			this.state = state;
			StringBuilder lines = new StringBuilder();
			foreach (MineralDefendHistory history in sc.historyList)
			{
				lines.AppendLine(ServerTimerTool.Java2CSTime(history.time).ToString("MM-dd HH:mm") + " " + history.attackerName + " "
					+ (history.isWin == 1 ? "+0" : "-" + history.lostNum));
			}
			listLabel.text = lines.ToString();
		}

		public void Close()
		{
			state.CloseHisPage(false);
		}
	}
}
