/*
 * Final state: on entry it moves the coin, gold and VIP groups back to local origin, hides the
 * three box panels and closes the page.
 */
using UnityEngine;

namespace Lottery
{
	public class LotteryStateExit : FSMState
	{
		private LotteryControl control;

		public LotteryStateExit(StateID id, FSMControl c)
			: base(id, c)
		{
		}

		public override void Enter()
		{
			control = (LotteryControl)base.control;
			ResetGroup();
			control.LotteryPage.Close();
			base.Enter();
		}

		/// <summary>
		/// The panels are hidden as well as reset; InitUIWhenEnter reactivates them on the next
		/// open.
		/// </summary>
		private void ResetGroup()
		{
			ResetMoveGroup(control.LotteryPage.Money_Group);
			ResetMoveGroup(control.LotteryPage.Gold_Group);
			ResetMoveGroup(control.LotteryPage.Vip_Group);
			control.LotteryPage.Lottery_Money.SetActive(false);
			control.LotteryPage.Lottery_Gold.SetActive(false);
			control.LotteryPage.Lottery_Vip.SetActive(false);
		}

		private void ResetMoveGroup(GameObject group)
		{
			group.transform.localPosition = Vector3.zero;
		}
	}
}
