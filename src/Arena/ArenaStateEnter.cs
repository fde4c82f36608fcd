using UnityEngine;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using UI;

namespace Arena
{
	/// <summary>
	/// 竞技场玩家进入
	/// </summary>
	public class ArenaStateEnter : ASBase 
	{
		private bool dataReady = false;
		
		#region Life Recycle
		
		public ArenaStateEnter(StateID id, FSMControl control)
			: base(id, control)
		{
		}
		
		#endregion
		
		#region State Work
		
		/// <summary>
		/// Clears the ready flag so a re-entry waits for fresh server data before any transition is
		/// allowed.
		/// </summary>
		public override void Enter()
		{		
			this.dataReady = false;
			controller.ࣈ.eou.ilk = "[f28409]" + LanguageTools.GetText(2054) + ":[51f4fb]" + StaticData.cga.ࢎ;
			controller.ࣈ.ࢶ.ilk = LanguageTools.GetText(2171);
			controller.ࣈ.eos.ࠊ = false;
			controller.ࣈ.ࡪ.Hide();
			controller.ࣈ.eow.Hide();
			controller.ࣈ.ࢿ.Hide();
				
			//获取竞技场状态信息
			AskArenaData();
		}
		
		public override StateID CheckTransitions()
		{
			// Blocks the base phase mapping until the first info reply has filled the controller,
			// because enx is not yet meaningful before that.
			if (this.dataReady)
			{
				return base.CheckTransitions();
			}
			else
			{
				return gaf;
			}
		}
		
		public override void Update(float delta)
		{
			//EmptyUpdate
		}
		
		#endregion
		
		#region Net Handle
		
		private void AskArenaData()
		{
			//发送请求
			CSGetWuLinInfo cSGetWuLinInfo = new CSGetWuLinInfo();
			NetManager.Instance.SendHttp((int)0x2801, cSGetWuLinInfo, AskArenaDataDown, true);
		}
		
		/// <summary>
		/// On failure dataReady stays false, so the state never leaves until another request
		/// succeeds.
		/// </summary>
		private void AskArenaDataDown(Packet packet, bool ret)
		{
			if (ret)
			{		
				SCGetWuLinInfo sCGetWuLinInfo = (SCGetWuLinInfo)packet.PBody;	
				controller.SetAllData(sCGetWuLinInfo);
				this.dataReady = true;
			}
		}		
		
		#endregion
	}
}
