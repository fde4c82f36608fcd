using UnityEngine;
using UI;
using Com.Cyvenex.H1.Communication;

namespace Arena
{
	/// <summary>
	/// 竞技场竞猜
	/// </summary>
	public class ArenaStateGuess : ASBase 
	{
		private UILabel countdownLabel;
		
		private float tickTimer;
		
		#region Life Recycle
		
		public ArenaStateGuess(StateID id, FSMControl control)
			: base(id, control)
		{
			// Bound at construction to the m_kArenaGuessMain panel's label; that panel is closed on exit.
			countdownLabel = controller.m_kView.m_kArenaGuessMain.Lab_time;
		}
		
		#endregion
		
		#region StateWork
		
		public override void Enter()
		{
			Debug.LogWarning("Enter arena guess state");
			tickTimer = 0;
			base.Enter();
		}
		
		public override void Update(float delta)
		{
			base.Update(delta);
			tickTimer += delta;
			if (tickTimer > 0.25f)
			{
				// Only in guess begin does a countdown run; in audition end the state just waits
				// for m_kEndTime to pass.
				if (controller.m_eServerState == ArenaState.Arena_State_Guess_Begin)
				{
					System.TimeSpan offset = this.controller.m_kServerNowTime - this.controller.m_kNowUpdateTime;
					System.DateTime serverNow = System.DateTime.Now.Add(offset);
					if (this.controller.m_kEndTime > serverNow)
					{
						System.TimeSpan span = this.controller.m_kEndTime - serverNow;
						countdownLabel.text = string.Format(LanguageTools.GetText(2136), System.Math.Floor(span.TotalHours), span.Minutes, span.Seconds);
					}
					else
					{
						countdownLabel.text = string.Format(LanguageTools.GetText(2136), 0, 0, 0);
						controller.AskNextState();
					}
				}
				else
				{
					System.TimeSpan offset = this.controller.m_kServerNowTime - this.controller.m_kNowUpdateTime;
					System.DateTime serverNow = System.DateTime.Now.Add(offset);
					if (this.controller.m_kEndTime < serverNow)
					{
						controller.AskNextState();
					}
				}
				
				// LetterIcon_Question is visible only while guessing is open.
				if (controller.m_eServerState == ArenaState.Arena_State_Guess_Begin)
				{
					controller.m_kView.LetterIcon_Question.isEnabled = true;
				}
				else
				{
					controller.m_kView.LetterIcon_Question.isEnabled = false;
				}					
				tickTimer = 0;
			}
		}
		
		protected override void ResetLeft()
		{
			if (controller.m_bRegistration)
			{
				controller.ViewBattle(false);
			}
			else
			{
				controller.ViewNotApply();
			}
			
			base.ResetLeft();
		}
		
		protected override void ResetRight()
		{
			controller.m_kView.m_ViewMain.ShowWorkGroup();
			if (controller.m_bRegistration)
			{
				controller.m_kView.m_TextWinLose.text = LanguageTools.GetText(2146);
			}
			else
			{
				controller.m_kView.m_TextWinLose.text = LanguageTools.GetText(2171);
			}
			
			controller.m_kView.LetterIcon_Task.isEnabled = true;
			base.ResetRight();
			// Set after base.ResetRight, which hides LetterIcon_Question.
			controller.m_kView.LetterIcon_Question.isEnabled = true;
		}
		
		public override void ChangeUI()
		{
			if (controller.m_kView.m_kArenaBattleView.gameObject.activeSelf)
			{
				if (controller.m_bRegistration)
				{
					// Players whose m_bInCurArenaType is set, or whose m_nCurRank is 32, see their
					// own match from the round-of-32 battle list ArenaData._kBattle32;
					// currentBattleInfo may be null if no entry matches.
					if (controller.m_bInCurArenaType || controller.m_nCurRank == 32)
					{
						WuLinBattleInfo currentBattleInfo = null;
						foreach (WuLinBattleInfo item in ArenaData._kBattle32)
						{
							if (item.attPId == StaticData.LoginUserInfo.playerId || item.defPId == StaticData.LoginUserInfo.playerId)
							{
								currentBattleInfo = item;
								break;
							}
						}
						
						controller.ViewBattleBegin(currentBattleInfo, false);
						controller.m_kView.WorkGroup.No.gameObject.SetActive(false);
						controller.m_kView.WorkGroup.ArenaRank.gameObject.SetActive(false);
						controller.m_kView.WorkGroup.ArenaNoRank.isEnabled = false;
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
		
		/// <summary>
		/// Closes the m_kArenaGuessMain panel if it is open, so it does not stay on screen in the
		/// next phase.
		/// </summary>
		public override void Exit()
		{
			if (controller.m_kView.m_kArenaGuessMain.gameObject.activeSelf)
			{
				controller.m_kView.m_kArenaGuessMain.Close();
			}
			
			base.Exit();
		}
	}
}
