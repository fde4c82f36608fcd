using UnityEngine;
using Com.Cyvenex.H1.Communication;
using UI;
using NetWork.Layer;
using System;

namespace Arena
{
	/// <summary>
	/// 竞技场报名结束
	/// </summary>
	public class ArenaStateApplyEnd : ASBase 
	{
		private float checkTimer;		
		
		#region Reference
		
		private UIButton viewButton;
		
		#endregion
		
		#region Life Recycle
		
		public ArenaStateApplyEnd(StateID id, FSMControl control) 
			: base(id, control)
		{
			// The button is cached once at construction, so later reassignment of LetterIcon_Task
			// on the panel is not picked up here.
			viewButton = controller.m_kView.LetterIcon_Task;
		}
		
		#endregion
		
		#region State Work
		
		/// <summary>
		/// base.Enter resets the view before the group request, so the reply's view update
		/// overwrites the defaults.
		/// </summary>
		public override void Enter()
		{
			base.Enter();
			checkTimer = 0;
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
				controller.ViewHadApply(true);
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
			
			// The view button is shown only for players with m_bRegistration set whose m_nCurRank
			// is not 32.
			if (controller.m_bRegistration)
			{
				if (controller.m_nCurRank == 32)
				{
					viewButton.isEnabled = false;
				}
				else
				{
					viewButton.isEnabled = true;
				}
			}
			else
			{
				viewButton.isEnabled = false;
			}			
			
			base.ResetRight();
		}
		
		public override void Update(float delta)
		{
			checkTimer += delta;
			if (checkTimer > 1)
			{
				// Once battle data in ArenaData._kMyBattle arrives the hidden button is shown; it
				// is never hidden again here.
				if (viewButton.isEnabled == false ) 
				{
                    if (ArenaData._kMyBattle != null)
                    {
                        if (ArenaData._kMyBattle.Count > 0)
                        {
                            viewButton.isEnabled = true;
                        }
                    }
				}	
				
				controller.CheckCurState();
				checkTimer = 0;
			}
			
			base.Update(delta);
		}
		
		/// <summary>
		/// Toggles between the sign-up panel m_kView.m_kBattleJoin and the audition view depending
		/// on which one is currently active.
		/// </summary>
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
					controller.ViewHadApply(true);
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
				controller.m_kView.m_kUI10UpLeftPageArena.BattlePlayBG();
				controller.m_kView.m_TextWinLose.text = LanguageTools.GetText(2146);
			}
		}
		
		#endregion
		
		#region NetHandle
		
		private void AskGroupInfo()
		{
			if (controller.m_bRegistration)
			{
				if (controller.m_nCurRank == 0)
				{
					// Group info is requested only when more than 1 minute remains before m_kEndTime in
					// server time.
					TimeSpan offset = this.controller.m_kServerNowTime - this.controller.m_kNowUpdateTime;
					DateTime serverNow = DateTime.Now.Add(offset);
					if (this.controller.m_kEndTime > serverNow)
					{
						TimeSpan span = this.controller.m_kEndTime - serverNow;
						if (span.TotalMinutes > 1)
						{
							CSAskMyWuLinHeroInfo ask = new CSAskMyWuLinHeroInfo();
							ask.type = 4;
							NetManager.Instance.SendHttp(10247, ask, AskGroupDone, true);
						}
					}
				}
			}
		}
		
		private void AskGroupDone(Packet packet, bool result)
		{
			if (result)
			{
				SCAskMyWuLinHeroInfo sc = (SCAskMyWuLinHeroInfo)packet.PBody;
				ArenaData._kGroupInfo = sc.groupInfo;
				if (controller.m_nCurRank == 32)
				{
					controller.ViewApplyEnter32(true);
				}
				else if (controller.m_bRegistration)
				{
					controller.ViewHadApply(true);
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
