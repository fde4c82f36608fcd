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
			// The button is cached once at construction, so later reassignment of eos on the panel
			// is not picked up here.
			viewButton = controller.ࣈ.eos;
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
			if (controller.enz == 32)
			{
				controller.ViewApplyEnter32(true);
			}
			else if (controller.eny)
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
			controller.ࣈ.ࢄ.ShowIdleGroup();
			controller.ࣈ.ࢶ.ilk = LanguageTools.GetText(2171);
			
			// The view button is shown only for players with eny set whose enz is not 32.
			if (controller.eny)
			{
				if (controller.enz == 32)
				{
					viewButton.ࠊ = false;
				}
				else
				{
					viewButton.ࠊ = true;
				}
			}
			else
			{
				viewButton.ࠊ = false;
			}			
			
			base.ResetRight();
		}
		
		public override void Update(float delta)
		{
			checkTimer += delta;
			if (checkTimer > 1)
			{
				// Once battle data in ࡖ arrives the hidden button is shown; it is never hidden
				// again here.
				if (viewButton.ࠊ == false ) 
				{
                    if (ArenaData.ࡖ != null)
                    {
                        if (ArenaData.ࡖ.Count > 0)
                        {
                            viewButton.ࠊ = true;
                        }
                    }
				}	
				
				controller.CheckCurState();
				checkTimer = 0;
			}
			
			base.Update(delta);
		}
		
		/// <summary>
		/// Toggles between the sign-up panel ࡪ and the audition view depending on which one is
		/// currently active.
		/// </summary>
		public override void ChangeUI()
		{
			if (controller.ࣈ.ࡪ.gameObject.activeSelf)
			{
				if (controller.enz == 32)
				{
					controller.ViewApplyEnter32(true);
				}
				else if (controller.eny)
				{
					controller.ViewHadApply(true);
				}
				else
				{
					controller.ViewNotApply();
				}

				controller.ࣈ.ࢶ.ilk = LanguageTools.GetText(2171);
			}
			else
			{
				controller.ViewAudition();
				controller.ࣈ.eov.BattlePlayBG();
				controller.ࣈ.ࢶ.ilk = LanguageTools.GetText(2146);
			}
		}
		
		#endregion
		
		#region NetHandle
		
		private void AskGroupInfo()
		{
			if (controller.eny)
			{
				if (controller.enz == 0)
				{
					// Group info is requested only when more than 1 minute remains before eod in
					// server time.
					TimeSpan offset = this.controller.ࢁ - this.controller.eoc;
					DateTime serverNow = DateTime.Now.Add(offset);
					if (this.controller.eod > serverNow)
					{
						TimeSpan span = this.controller.eod - serverNow;
						if (span.TotalMinutes > 1)
						{
							CSAskMyWuLinHeroInfo ask = new CSAskMyWuLinHeroInfo();
							ask.type = 4;
							NetManager.Instance.SendHttp((int)0x2807, ask, AskGroupDone, true);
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
				ArenaData.ࡄ = sc.groupInfo;
				if (controller.enz == 32)
				{
					controller.ViewApplyEnter32(true);
				}
				else if (controller.eny)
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
