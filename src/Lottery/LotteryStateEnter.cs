/*
 * Loads what the page needs before any draw: a box-list request, then two discount requests (mid
 * 15, then mid 16), each sent only after the one before it succeeds. The box list updates the
 * control's box data; the first discount sets ActivityDataCtr.ids and the second sets
 * ActivityDataCtr.uiIds. Only after the last one does it fill the UI, start label updates and go
 * to Wait. Any failure shows a message box whose callback closes the page.
 */
using Com.Game.Module.Widget;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Http2;
using NetWork.Layer;
using UI;
using UnityEngine;

namespace Lottery
{
	public class LotteryStateEnter : FSMState
	{
		private enum Next
		{
			NONE,
			WAIT,
			EXIT
		}

		private Next next;

		private LotteryControl control;

		public LotteryStateEnter(StateID id, FSMControl c)
			: base(id, c)
		{
		}

		/// <summary>
		/// Exit is checked first, so a close overrides a finished load.
		/// </summary>
		public override StateID CheckTransitions()
		{
			if (next == Next.EXIT)
			{
				return StateID.UI_LOTTERY_EXIT;
			}
			if (next == Next.WAIT)
			{
				return StateID.UI_LOTTERY_WAIT;
			}
			return base.stateID;
		}

		public override void Enter()
		{
			next = Next.NONE;
			control = (LotteryControl)base.control;
			AskLotteryData();
			base.Enter();
		}

		public override void Update(float dt)
		{
			base.Update(dt);
			if (control.IsPageClose)
			{
				next = Next.EXIT;
			}
		}

		public override void Exit()
		{
			base.Exit();
		}

		private void AskLotteryData()
		{
			CSAskBoxList askBox = new CSAskBoxList();
			NetManager.Instance.SendHttp(10076, askBox, AskLotteryDataDone, true);
		}

		/// <summary>
		/// The discount handlers also call this with their failed packet, so every load failure
		/// reaches the same error box.
		/// </summary>
		private void AskLotteryDataDone(Packet msg, bool success)
		{
			if (success)
			{
				SCAskBoxList res = (SCAskBoxList)msg.PBody;
				control.InitBoxData(res.boxes);
                CSGetDiscountState Disata = new CSGetDiscountState();
                Disata.mid = 15;
                // Sent only after the box list succeeds; its reply fills ActivityDataCtr.ids.
                NetManager.Instance.SendHttp(10269, Disata, activityhandle, true);
			}
			else
			{
				// Clears any open boxes before showing the error, whose button runs Dele.
				BoxManager.CleanAllBox();
				BoxManager.CreateOneDelMsgBox(LanguageTools.GetText(2407), Dele);
			}
		}

        /// <summary>
        /// A failed request closes the page as a failed box list does.
        /// </summary>
        private void activityhandle(Packet msg, bool success)
        {
            if (!success)
            {
                AskLotteryDataDone(msg, success);
                return;
            }
            SCGetDiscountState resp = (SCGetDiscountState)msg.PBody;
            string moneyTentimes = resp.discount.ToString();
            // The discount text is cut to at most four characters before parsing, so longer values
            // lose their tail: "0.857" becomes 0.85; "10" stays whole.
            if (moneyTentimes.Length > 3)
            {
                ActivityDataCtr.ids = double.Parse(moneyTentimes.Substring(0, 4));
            }
            else if (moneyTentimes.Length == 3)
            {
                ActivityDataCtr.ids = double.Parse(moneyTentimes.Substring(0, 3));
            }
            else
            {
                ActivityDataCtr.ids = double.Parse(moneyTentimes);
            }
            getQiyuDazhe();
        }
        /// <summary>
        /// The last request, sent only after the first discount succeeds.
        /// </summary>
        private void getQiyuDazhe()
        {
            CSGetDiscountState Dis = new CSGetDiscountState();
            Dis.mid = 16;
            NetManager.Instance.SendHttp(10269, Dis, activityQiyuhandle, true);
        }

       private void activityQiyuhandle(Packet msg, bool success)
       {
           if (!success)
           {
               AskLotteryDataDone(msg, success);
               return;
           }
           SCGetDiscountState resp = (SCGetDiscountState)msg.PBody;
           string moneyTentimes = resp.discount.ToString();
           // The same four-character cut as the first discount, stored in uiIds, which the VIP
           // price uses.
           if (moneyTentimes.Length > 3)
           {
               ActivityDataCtr.uiIds = double.Parse(moneyTentimes.Substring(0, 4));
           }
           else if (moneyTentimes.Length == 3)
           {
               ActivityDataCtr.uiIds = double.Parse(moneyTentimes.Substring(0, 3));
           }
           else
           {
               ActivityDataCtr.uiIds = double.Parse(moneyTentimes);
           }
           // Labels and back images start updating before Wait, with both discount values already
           // set.
           control.UpdateUI();
           control.BeginAllStateUpdate();
           next = Next.WAIT;
       }

		/// <summary>
		/// Closes the page directly, not through IsPageClose and the Exit state.
		/// </summary>
		private void Dele()
		{
			control.LotteryPage.Close();
			BoxManager.CleanAllBox();
		}
	}
}
