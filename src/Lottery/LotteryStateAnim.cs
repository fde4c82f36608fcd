/*
 * Shows a draw's result. On entry it loads the result panel prefab under the page when none
 * exists, hands it the drawn box, the draw count, the drop list and itself, and then forwards each
 * frame to it. The panel calls AnimClose to go back to Wait or AnimAgain to draw again through
 * Done; a page close goes to Exit.
 */
using UnityEngine;

namespace Lottery
{
	public class LotteryStateAnim : FSMState
	{
		private enum Next
		{
			NONE,
			WAIT,
			DONE,
			EXIT
		}

		private Next next;

		private LotteryControl control;

		private int type;

		private UI.ResultAnimCtrl animCtrl;

		public LotteryStateAnim(StateID id, FSMControl control)
			: base(id, control)
		{
		}

		public override StateID CheckTransitions()
		{
			if (next == Next.WAIT)
			{
				return StateID.UI_LOTTERY_WAIT;
			}
			if (next == Next.EXIT)
			{
				return StateID.UI_LOTTERY_EXIT;
			}
			if (next == Next.DONE)
			{
				return StateID.UI_LOTTERY_DONE;
			}
			return stateID;
		}

		public override void Enter()
		{
			next = Next.NONE;
			control = (LotteryControl)base.control;
			type = control.ResTimes;
			// AnimClose and AnimAgain destroy the panel, and Unity's equality treats a destroyed
			// object as null, so the next entry loads a fresh panel.
			if (animCtrl == null)
			{
				Object prefab = Resources.Load("UI/Lottery/ResultPanel");
				GameObject go = Object.Instantiate(prefab) as GameObject;
				go.transform.parent = control.LotteryPage.transform;
				go.transform.localScale = Vector3.one;
				go.transform.localPosition = Vector3.zero;
				animCtrl = go.GetComponent<UI.ResultAnimCtrl>();
			}
			animCtrl.InitAnimData(control.GetBoxByType(), type, control.DropList, this);
			base.Enter();
		}

		public override void Exit()
		{
			base.Exit();
		}

		public override void Update(float dt)
		{
			if (animCtrl != null)
			{
				animCtrl.FSMUpdate(dt);
			}
			if (control.IsPageClose)
			{
				next = Next.EXIT;
			}
		}

		public void AnimClose()
		{
			Object.Destroy(animCtrl.gameObject);
			next = Next.WAIT;
		}

		public void AnimAgain()
		{
			Object.Destroy(animCtrl.gameObject);
			// Done reads ResBtid and ResTimes from the control again, so the same box and count
			// are drawn.
			next = Next.DONE;
		}

		public bool MomoNeedShare()
		{
			return control.respFlag;
		}
	}
}
