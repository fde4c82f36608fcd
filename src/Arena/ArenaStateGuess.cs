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
			// Bound at construction to the eoy panel's label; that panel is closed on exit.
			countdownLabel = controller.ࣈ.eoy.ࢰ;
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
				// for eod to pass.
				if (controller.enx == ArenaState.Arena_State_Guess_Begin)
				{
					System.TimeSpan offset = this.controller.ࢁ - this.controller.eoc;
					System.DateTime serverNow = System.DateTime.Now.Add(offset);
					if (this.controller.eod > serverNow)
					{
						System.TimeSpan span = this.controller.eod - serverNow;
						countdownLabel.ilk = string.Format(LanguageTools.GetText(2136), System.Math.Floor(span.TotalHours), span.Minutes, span.Seconds);
					}
					else
					{
						countdownLabel.ilk = string.Format(LanguageTools.GetText(2136), 0, 0, 0);
						controller.AskNextState();
					}
				}
				else
				{
					System.TimeSpan offset = this.controller.ࢁ - this.controller.eoc;
					System.DateTime serverNow = System.DateTime.Now.Add(offset);
					if (this.controller.eod < serverNow)
					{
						controller.AskNextState();
					}
				}
				
				// eot is visible only while guessing is open.
				if (controller.enx == ArenaState.Arena_State_Guess_Begin)
				{
					controller.ࣈ.eot.ࠊ = true;
				}
				else
				{
					controller.ࣈ.eot.ࠊ = false;
				}					
				tickTimer = 0;
			}
		}
		
		protected override void ResetLeft()
		{
			if (controller.eny)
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
			controller.ࣈ.ࢄ.ShowWorkGroup();
			if (controller.eny)
			{
				controller.ࣈ.ࢶ.ilk = LanguageTools.GetText(2146);
			}
			else
			{
				controller.ࣈ.ࢶ.ilk = LanguageTools.GetText(2171);
			}
			
			controller.ࣈ.eos.ࠊ = true;
			base.ResetRight();
			// Set after base.ResetRight, which hides eot.
			controller.ࣈ.eot.ࠊ = true;
		}
		
		public override void ChangeUI()
		{
			if (controller.ࣈ.eow.gameObject.activeSelf)
			{
				if (controller.eny)
				{
					// Players whose flag ࡰ is set, or whose enz is 32, see their own match from
					// the guess list ࡢ; currentBattleInfo may be null if no entry matches.
					if (controller.ࡰ || controller.enz == 32)
					{
						WuLinBattleInfo currentBattleInfo = null;
						System.Collections.Generic.List<WuLinBattleInfo> guess = ArenaData.ࡢ;
						foreach (WuLinBattleInfo item in guess)
						{
							if (item.attPId == StaticData.cga.cok || item.defPId == StaticData.cga.cok)
							{
								currentBattleInfo = item;
								break;
							}
						}
						
						controller.ViewBattleBegin(currentBattleInfo, false);
						controller.ࣈ.ࡆ.euu.gameObject.SetActive(false);
						controller.ࣈ.ࡆ.ࢫ.gameObject.SetActive(false);
						controller.ࣈ.ࡆ.ࢰ.ࠊ = false;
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

				controller.ࣈ.ࢶ.ilk = LanguageTools.GetText(2171);
			}
			else
			{
				controller.ViewBattle(false);
				controller.ࣈ.ࢶ.ilk = LanguageTools.GetText(2146);
			}
		}
		
		#endregion
		
		/// <summary>
		/// Closes the eoy panel if it is open, so it does not stay on screen in the next phase.
		/// </summary>
		public override void Exit()
		{
			if (controller.ࣈ.eoy.gameObject.activeSelf)
			{
				controller.ࣈ.eoy.Close();
			}
			
			base.Exit();
		}
	}
}
