/*
 * Drives the sign-up phase. On entry it resets both timers and the request flag, then the base
 * Enter redraws the left view through ApplyChangeView and the right panel. Update asks the
 * controller for the current phase about once a second and, every 120 seconds, asks the server for
 * the player's group with message 10247. AskGroupDataDone stores that reply in
 * ArenaData._kGroupInfo and redraws. The isAsking flag is set from Send's return value and cleared
 * in the callback, and while it holds, both timed actions wait. SetAfterApply, which is public,
 * applies a sign-up reply handed to it.
 */
using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using UI;

namespace Arena
{
	/// <summary>
	/// 竞技场报名
	/// </summary>
	public class ArenaStateApply : ASBase 
	{
		/// <summary>
		/// Seconds since the last phase check. It keeps growing while isAsking holds, so the first
		/// frame after a reply checks at once.
		/// </summary>
		private float checkTimer;
		private float refreshTimer;
		private bool isAsking;
		
		#region Life Recycle
		
		public ArenaStateApply(StateID id, FSMControl control) 
			: base(id, control)
		{
			checkTimer = 0;
		}
		
		#endregion
		
		#region StateWork
		
		public override void Enter()
		{
			checkTimer = 0;
			refreshTimer = 0;
			// Cleared before base.Enter so a flag left over from a previous visit cannot hold back
			// the timed actions.
			isAsking = false;
			base.Enter();
		}

		protected override void ResetLeft()
		{
			ApplyChangeView();
			base.ResetLeft();
		}		

		protected override void ResetRight()
		{
			controller.m_kView.m_ViewMain.ShowIdleGroup();
			controller.m_kView.m_TextWinLose.text = LanguageTools.GetText(2171);
			controller.m_kView.LetterIcon_Task.isEnabled = false;			
			base.ResetRight();
		}
		
		public override void Update(float delta)
		{
			checkTimer += delta;
			refreshTimer += delta;
			if (checkTimer > 1 && !isAsking)
			{
				controller.CheckCurState();
				checkTimer = 0;
			}
			
			// Every 120 seconds the group list is refreshed. Server time is local time shifted by
			// the offset between m_kServerNowTime and m_kNowUpdateTime; the refresh is skipped
			// within 2 minutes of m_kEndTime, for example when 90 seconds remain.
			if (refreshTimer > 120 && !isAsking)
			{
				System.TimeSpan offset = this.controller.m_kServerNowTime - this.controller.m_kNowUpdateTime;
				System.DateTime serverNow = System.DateTime.Now.Add(offset);
				if (this.controller.m_kEndTime > serverNow)
				{
					System.TimeSpan span = this.controller.m_kEndTime - serverNow;
					if (span.TotalMinutes > 2)
					{
						AskGroupData();
					}
				}
				
				refreshTimer = 0;
			}
			
			base.Update(delta);
		}
		
		/// <summary>
		/// A value of 32 in controller.m_nCurRank takes priority over controller.m_bRegistration
		/// when picking the sign-up view.
		/// </summary>
		private void ApplyChangeView()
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
				controller.ViewCouldApply(true);
			}
		}
		
		#endregion
		
		#region NetHandle
		
		private void AskGroupData()
		{
			// Only players with m_bRegistration set and m_nCurRank of 0 get a refresh; others have
			// no group to show.
			if (controller.m_bRegistration)
			{
				if (controller.m_nCurRank == 0)
				{
					CSAskMyWuLinHeroInfo ask = new CSAskMyWuLinHeroInfo();
					ask.type = 4;
					// isAsking takes Send's return value, so a false return leaves both timed
					// actions free to run on the following frames.
					isAsking = controller.m_kHttpManager.Send(10247, ask, AskGroupDataDone);
				}
			}
		}
		
		private void AskGroupDataDone(Packet packet, bool result)
		{
			if (result)
			{
				SCAskMyWuLinHeroInfo sc = (SCAskMyWuLinHeroInfo)packet.PBody;
				ArenaData._kGroupInfo = sc.groupInfo;
				controller.ViewHadApply(true);
				
				SDKTools.SDKPrintLog("Tick refresh arena group info");
			}
			
			// Cleared whether or not the reply succeeded. Resetting refreshTimer here counts the
			// next 120 seconds from the reply, not from the request.
			isAsking = false;
			refreshTimer = 0;
		}
		
		#endregion
		
		#region Public Tools
		
		/// <summary>
		/// Applies a sign-up reply in a fixed order: group list, then base info, then
		/// m_bRegistration forced true. ApplyChangeView then picks the signed-up view, unless
		/// m_nCurRank is 32. A null reply changes nothing.
		/// </summary>
		public void SetAfterApply(SCAskMyWuLinHeroInfo heroInfo)
		{
			if (heroInfo == null)
			{
				return;
			}
			
			SetArenaGroupInfo(heroInfo.groupInfo);
			controller.SetArenaBaseInfo(heroInfo.baseInfo);
			controller.m_bRegistration = true;
			ApplyChangeView();
		}
		
		private void SetArenaGroupInfo(List<WuLinGroupInfo> groupInfo)
		{
			if (groupInfo == null || groupInfo.Count <= 0)
			{
				ArenaData._kGroupInfo.Clear();
			}
			else
			{
				ArenaData._kGroupInfo = groupInfo;
			}
		}
		
		private int CampTemp(int heroIdA, int heroIdB)
		{
			try
			{
				UIHero hero = UIHero.GetHeroById(heroIdA);
				UIHero other = UIHero.GetHeroById(heroIdB);
				
				return hero.SortIndex.CompareTo(other.SortIndex);
			}
			catch (UnityException exp)
			{
				Debug.LogError("[ERROR] " + exp);
				return 0;
			}
		}
		
		#endregion
	}
}
