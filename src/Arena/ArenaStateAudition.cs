/*
 * Runs the audition phase, where signed-up players watch their group's battles. On entry the base
 * Enter redraws both sides. Every 60 seconds, while server time is before m_kEndTime, Update
 * requests the current round's battles with message 10243. AskBattleDataDone writes them to
 * ArenaData._kMyBattle and refreshes the m_kBattleJoin list. ChangeUI swaps between that list
 * panel and the audition view.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using System;

namespace Arena
{
	/// <summary>
	/// 竞技场试炼状态
	/// </summary>
	public class ArenaStateAudition : ASBase 
	{	
		/// <summary>
		/// Seconds since the last battle request. It is reset both when the request is sent and
		/// when its reply arrives.
		/// </summary>
		private float battleTimer;
		
		#region Life Recycle
		
		public ArenaStateAudition(StateID id, FSMControl control) 
			: base(id, control)
		{
		}
		
		#endregion
		
		#region StateWork
		
		public override void Enter()
		{
			SDKTools.SDKPrintLog("Arena enter audition state!");
			battleTimer = 0;
			base.Enter();
		}
		
		protected override void ResetLeft()
		{
			// Rank 32 is checked first; other signed-up players get the audition view, and
			// everyone else gets the not-applied view.
			if (controller.m_nCurRank == 32)
			{
				controller.ViewApplyEnter32(true);
			}
			else if (controller.m_bRegistration)
			{
				controller.ViewAudition();
			}
			else
			{
				controller.ViewNotApply();
			}
			base.ResetLeft();			
		}
		
		protected override void ResetRight()
		{
			// m_nCurRank of 32 takes priority, so such a player sees the idle group and no view button
			// even with m_bRegistration set.
			if (controller.m_nCurRank == 32)
			{
				controller.m_kView.m_ViewMain.ShowIdleGroup();
			}
			else if (controller.m_bRegistration)
			{
				controller.m_kView.m_ViewMain.ShowWorkGroup();
			}
			else
			{
				controller.m_kView.m_ViewMain.ShowIdleGroup();
			}
			
			if (controller.m_bRegistration)
			{
				if (controller.m_nCurRank == 32)
				{
					controller.m_kView.m_TextWinLose.text = LanguageTools.GetText(2171);
					controller.m_kView.LetterIcon_Task.isEnabled = false;
				}
				else
				{
					controller.m_kView.m_TextWinLose.text = LanguageTools.GetText(2146);
					controller.m_kView.LetterIcon_Task.isEnabled = true;
				}
			}
			else
			{
				controller.m_kView.m_TextWinLose.text = LanguageTools.GetText(2171);
				controller.m_kView.LetterIcon_Task.isEnabled = false;
			}
			
			base.ResetRight();
		}
		
		public override void Update(float delta)
		{
			battleTimer += delta;
			// Once m_kEndTime has passed no round data is requested; only a phase check is made.
			if (battleTimer > 60)
			{
				// For example, if m_kServerNowTime is 5 seconds later than m_kNowUpdateTime,
				// serverNow is DateTime.Now plus 5 seconds.
				TimeSpan offset = this.controller.m_kServerNowTime - this.controller.m_kNowUpdateTime;
				DateTime serverNow = DateTime.Now.Add(offset);
				if (this.controller.m_kEndTime > serverNow)
				{
					AskBattleData();
				}
				else
				{
					controller.CheckCurState();
				}
				
				battleTimer = 0;
			}
			
			controller.CheckCurState();	
			base.Update(delta);
		}
		
		public override void ChangeUI()
		{
			// While m_kBattleJoin is showing, this switches to the same left view ResetLeft would
			// give, except that signed-up players get ViewAuditionGroup instead of ViewAudition.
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
		
		private void AskBattleData()
		{
			//发送请求
			CSGetWuLinBattleByRound ask = new CSGetWuLinBattleByRound();
			ask.round = this.controller.Round();
			this.controller.m_kHttpManager.Send(10243, ask, AskBattleDataDone);		
		}
		
		private void AskBattleDataDone(Packet packet, bool result)
		{
			// The reply is dropped if panel m_kView.m_kBattleJoin was closed meanwhile, so the list
			// is not updated while it is hidden.
			if (result && controller.m_kView.m_kBattleJoin.gameObject.activeSelf)
			{
				Debug.LogWarning("[DEBUG] Update Battle Group List");
				SCGetWuLinBattleByRound sc = (SCGetWuLinBattleByRound)packet.PBody;
				ArenaData._kMyBattle = sc.battle;
				controller.m_kView.m_kBattleJoin.UpdateList();
			}
			
			// Reset even when the reply fails, so a failed request waits another full 60 seconds
			// before the next one.
			battleTimer = 0;
		}
		
		#endregion
	}
}
