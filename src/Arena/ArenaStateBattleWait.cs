using UnityEngine;
using Com.Cyvenex.H1.Communication;
using UI;
using System.Collections.Generic;

namespace Arena
{
	/// <summary>
	/// 竞技场对战等待阶段
	/// </summary>
	public class ArenaStateBattleWait : ASBase 
	{
		private UILabel countdownLabel;
		private float tickTimer;
		
		#region Life Recycle

		public ArenaStateBattleWait(StateID id, FSMControl control)
			: base(id, control)
		{
		}
		
		#endregion
		
		#region StateWork

		protected override void ResetLeft()
		{
			if (controller.m_bRegistration)
			{
				// A player with m_bRegistration set and m_nCurRank of 8 or lower gets a battle view
				// with a countdown; anyone else sees the lose view.
				if (controller.m_nCurRank <= 8)
				{
					controller.ViewBattleBegin(GetMyInfo(), false);
					controller.m_kView.WorkGroup.ArenaRank.text = LanguageTools.GetText(2293);
					countdownLabel = controller.m_kView.WorkGroup.No;
					// countdownLabel is set only in this branch, so the other views show no
					// countdown.
					controller.m_kView.WorkGroup.ArenaNoRank.gameObject.SetActive(false);
				}
				else
				{
					controller.ViewBattleLose();
				}
			}
			else
			{
				controller.ViewNotApply();
			}
			
			base.ResetLeft();
		}
		
		/// <summary>
		/// Returns the first battle in ArenaData._kBattle8 where the local player
		/// (StaticData.LoginUserInfo.playerId) is attacker or defender, or null if none.
		/// </summary>
		public WuLinBattleInfo GetMyInfo()
		{
			foreach (WuLinBattleInfo item in ArenaData._kBattle8)
			{
				if (item.attPId == StaticData.LoginUserInfo.playerId || item.defPId == StaticData.LoginUserInfo.playerId)
				{
					return item;
				}
			}
			
			return null;
		}
		
		protected override void ResetRight()
		{
			controller.m_kView.m_ViewMain.ShowIdleGroup();

			// Called before the label and buttons are set, because the base hides LetterIcon_Question.
			base.ResetRight();
			controller.m_kView.m_TextWinLose.text = LanguageTools.GetText(2171);
			controller.m_kView.LetterIcon_Task.isEnabled = true;
			controller.m_kView.LetterIcon_Question.isEnabled = true;
		}
		
		public override void Update(float delta) 
		{
			base.Update(delta);
			tickTimer += delta;
			// The countdown updates four times a second. It shows whole hours, which may exceed
			// 23, then minutes and seconds; for 25h 3m 7s left it shows 25, 3 and 7.
			if (tickTimer > 0.25f)
			{
				System.TimeSpan offset = this.controller.m_kServerNowTime - this.controller.m_kNowUpdateTime;
				System.DateTime serverNow = System.DateTime.Now.Add(offset);
				if (this.controller.m_kEndTime > serverNow)
				{
					System.TimeSpan span = this.controller.m_kEndTime - serverNow;
					if (countdownLabel != null)
					{
						countdownLabel.text = string.Format(LanguageTools.GetText(2136), System.Math.Floor(span.TotalHours), span.Minutes, span.Seconds);
					}
				}
				else
				{
					if (countdownLabel != null)
					{
						// At or past m_kEndTime the label shows zero, and the next phase is requested on
						// every tick until the state changes.
						countdownLabel.text = string.Format(LanguageTools.GetText(2136), 0, 0, 0);
					}
					
					controller.AskNextState();
				}
				
				tickTimer = 0;
			}
		}
		
		public override void ChangeUI()
		{
			if (controller.m_kView.m_kArenaBattleView.gameObject.activeSelf)
			{
				if (controller.m_bRegistration)
				{
					if (controller.m_nCurRank <= 8)
					{
						controller.ViewBattleForbid(GetMyInfo(), true);
					}
					else
					{
						controller.ViewBattleLose();
					}
				}
				else
				{
					controller.ViewNotApply();
				}

				controller.m_kView.m_TextWinLose.text = LanguageTools.GetText(2171);
			}
			else
			{
				controller.ViewBattle(false);
				controller.m_kView.m_TextWinLose.text = LanguageTools.GetText(2146);
			}
		}	
		
		#endregion
	}
}
