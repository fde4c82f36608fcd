using UnityEngine;

namespace UI
{
	/// <summary>
	/// The leave button on the map of a mine the player holds: asks with the leave warning box
	/// (what the defenders have yielded so far), and once the server let the mine go, drops it from
	/// the mine list and shows the list again.
	/// </summary>
	public class MineralDefendMine : MonoBehaviour
	{
		private MineralInfo info;
		private Mineral.FSM.MineralControl control;

		public void Init(MineralInfo info, Mineral.FSM.MineralControl control)
		{
			this.info = info;
			this.control = control;
		}

		//点击离开
		public void OnLeave()
		{
			GameObject box = GameObject.Instantiate(Resources.Load("UI/Gumu/LeaveWarningBox")) as GameObject;
			box.transform.parent = control.page.transform;
			box.transform.localScale = Vector3.one;
			int pieces = 0;
			foreach (Com.Cyvenex.H1.DbModel.InstMineralDefenderPlayer defender in info.defenders)
			{
				pieces += defender.AlreadyProduct;
			}
			box.GetComponent<LeaveWarningBox>().InitWarningBox(info.dict != null ? info.dict.ProductPropId : 0, pieces, this);
		}

		/// <summary>
		/// The mine left is the one shown: the mine shown next gets its label and tip as the waiting state gives them.
		/// </summary>
		public void LeaveSuccess()
		{
			StaticData.mineralData.AllMineral.Remove(info);
			control.RefreshUIAfterSearch();
			control.fsm.GetState(StateID.UI_MINERAL_WAIT).Enter();
		}
	}
}
