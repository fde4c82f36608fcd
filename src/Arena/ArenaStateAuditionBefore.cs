/*
 * Holds the waiting period before auditions start. On entry the base Enter redraws both sides,
 * then AskGroupInfo may request the full arena info with message 10241. That reply goes through
 * controller.SetAllData and then redraws the left side. Update only checks the phase about once a
 * second, and ChangeUI swaps between the m_kBattleJoin panel and the audition view.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;

namespace Arena
{
	/// <summary>
	/// 竞技场试炼开始前
	/// </summary>
	public class ArenaStateAuditionBefore : ASBase 
	{
		/// <summary>
		/// Not reset in Enter, so after a re-entry the first phase check can come sooner than one
		/// second.
		/// </summary>
		private float checkTimer;
		
		#region Life Recycle
		
		public ArenaStateAuditionBefore(StateID id, FSMControl control) 
			: base(id, control)
		{
		}
		
		#endregion
		
		#region StateWork
		
		public override void Enter()
		{
			// base.Enter runs first, so the views are drawn from the current data before any reply
			// replaces them.
			base.Enter();
			AskGroupInfo();
		}
		
		protected override void ResetLeft()
		{
			if (controller.m_nCurRank == 32)
			{
				controller.ViewApplyEnter32(true);
			}
			else if (controller.m_bRegistration)
			{
				controller.ViewAuditionGroup();
			}
			else
			{
				controller.ViewNotApply();
			}
			base.ResetLeft();
		}
		
		protected override void ResetRight()
		{
			controller.m_kView.m_ViewMain.ShowIdleGroup();
			controller.m_kView.m_TextWinLose.text = LanguageTools.GetText(2171);
			
			// The task button shows only for signed-up players whose m_nCurRank is not 32, the
			// same rule the audition state uses.
			if (controller.m_bRegistration)
			{
				if (controller.m_nCurRank == 32)
				{
					controller.m_kView.LetterIcon_Task.isEnabled = false;
				}
				else
				{
					controller.m_kView.LetterIcon_Task.isEnabled = true;
				}
			}
			else
			{
				controller.m_kView.LetterIcon_Task.isEnabled = false;
			}
			
			base.ResetRight();
		}
		
		public override void Update(float delta)
		{
			checkTimer += delta;
			if (checkTimer > 1)
			{
				controller.CheckCurState();
				checkTimer = 0;
			}
			
			base.Update(delta);
		}
		
		public override void ChangeUI()
		{
			if (controller.m_kView.m_kBattleJoin.gameObject.activeSelf)
			{
				if (controller.m_nCurRank == 32)
				{
					controller.ViewApplyEnter32(true);
				}
				else if (controller.m_bRegistration)
				{
					controller.ViewAuditionGroup();
				}
				else
				{
					controller.ViewNotApply();
				}

				controller.m_kView.m_TextWinLose.text = LanguageTools.GetText(2171);
			}
			else
			{
				controller.ViewAudition();
				controller.m_kView.m_TextWinLose.text = LanguageTools.GetText(2146);
			}
		}
		
		#endregion
		
		#region NetHandle
		
		private void AskGroupInfo()
		{
			if (controller.m_bRegistration)
			{
				// Only signed-up players with m_nCurRank 0 send a request. Rank 32 players and
				// unregistered players keep the view drawn on entry.
				if (controller.m_nCurRank == 0)
				{
					// Info is requested again only while the battle list ArenaData._kMyBattle is
					// empty; this assumes ArenaData._kMyBattle is not null.
					if (ArenaData._kMyBattle.Count <= 0)
					{
						CSGetWuLinInfo ask = new CSGetWuLinInfo();
						NetManager.Instance.SendHttp(10241, ask, AskGroupDone, true);
					}
				}
			}
		}
		
		private void AskGroupDone(Packet packet, bool result)
		{
			if (result)
			{
				SCGetWuLinInfo sc = (SCGetWuLinInfo)packet.PBody;
				// SetAllData refreshes the controller before the view is chosen from its updated
				// m_bRegistration and m_nCurRank.
				controller.SetAllData(sc);

				if (controller.m_nCurRank == 32)
				{
					controller.ViewApplyEnter32(true);
				}
				else if (controller.m_bRegistration)
				{
					controller.ViewAuditionGroup();
				}
				else
				{
					controller.ViewNotApply();
				}
			}
		}
		
		#endregion
	}
}
