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
		private float checkTimer;
		
		#region Life Recycle
		
		public ArenaStateAuditionBefore(StateID id, FSMControl control) 
			: base(id, control)
		{
		}
		
		#endregion
		
		#region StateWork
		
		/// <summary>
		/// Unlike other states, checkTimer is not reset on entry and carries over from the last
		/// visit.
		/// </summary>
		public override void Enter()
		{
			base.Enter();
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
			controller.ࣈ.ࢄ.ShowIdleGroup();
			controller.ࣈ.ࢶ.ilk = LanguageTools.GetText(2171);
			
			if (controller.eny)
			{
				if (controller.enz == 32)
				{
					controller.ࣈ.eos.ࠊ = false;
				}
				else
				{
					controller.ࣈ.eos.ࠊ = true;
				}
			}
			else
			{
				controller.ࣈ.eos.ࠊ = false;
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
			if (controller.ࣈ.ࡪ.gameObject.activeSelf)
			{
				if (controller.enz == 32)
				{
					controller.ViewApplyEnter32(true);
				}
				else if (controller.eny)
				{
					controller.ViewAuditionGroup();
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
					// Info is requested again only while the battle list ࡖ is empty; this assumes
					// ࡖ is not null.
					if (ArenaData.ࡖ.Count <= 0)
					{
						CSGetWuLinInfo ask = new CSGetWuLinInfo();
						NetManager.Instance.SendHttp((int)0x2801, ask, AskGroupDone, true);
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
				// eny and enz.
				controller.SetAllData(sc);

				if (controller.enz == 32)
				{
					controller.ViewApplyEnter32(true);
				}
				else if (controller.eny)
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
