using UnityEngine;

namespace UI
{
	/// <summary>
	/// The map of one mine on the mine screen (view UI/Gumu/MineralMap): its name, what it yields and
	/// its defenders; a mine the player holds offers to leave it.
	/// </summary>
	public class MineralMap : MonoBehaviour
	{
		public UILabel nameLabel;
		public UILabel productLabel;
		public UILabel defenderLabel;
		public MineralDefendMine defendMine;

		private MineralInfo info;

		public void Init(MineralInfo info, Mineral.FSM.MineralControl control)
		{
			this.info = info;
			defendMine.gameObject.SetActive(info.Type == MineralInfo.MineralType.Defend);
			defendMine.Init(info, control);
			RefreshMap();
		}

		public void RefreshMap()
		{
			nameLabel.text = info.dict != null ? info.dict.MName : string.Empty;
			productLabel.text = info.dict != null ? info.dict.ProductCount.ToString() : string.Empty;
			defenderLabel.text = info.defenders.Count.ToString();
		}
	}
}
