/*
 * Loads the arena data before any phase state is chosen. Enter sets the player label, disables the
 * task button and hides the three arena panels, then requests the full arena info with message
 * 10241. Until AskArenaDataDown has passed that reply to controller.SetAllData, CheckTransitions
 * keeps the machine here.
 */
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
		
		public override void Enter()
		{		
			// Reset so that a re-entry waits for a fresh reply instead of using the previous one.
			this.dataReady = false;
			controller.m_kView.LetterIcon_NormalBattle.text = "[f28409]" + LanguageTools.GetText(2054) + ":[51f4fb]" + StaticData.LoginUserInfo.name;
			controller.m_kView.m_TextWinLose.text = LanguageTools.GetText(2171);
			controller.m_kView.LetterIcon_Task.isEnabled = false;
			controller.m_kView.m_kBattleJoin.Hide();
			controller.m_kView.m_kArenaBattleView.Hide();
			controller.m_kView.m_kAudition.Hide();
				
			//获取竞技场状态信息
			AskArenaData();
		}
		
		public override StateID CheckTransitions()
		{
			// Blocks the base phase mapping until the first info reply has filled the controller,
			// because controller.m_eServerState is not yet meaningful before that.
			if (this.dataReady)
			{
				return base.CheckTransitions();
			}
			else
			{
				return stateID;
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
			CSGetWuLinInfo ask = new CSGetWuLinInfo();
			NetManager.Instance.SendHttp(10241, ask, AskArenaDataDown, true);
		}
		
		private void AskArenaDataDown(Packet packet, bool ret)
		{
			// On a failed reply dataReady stays false, and since Update is empty, this state makes
			// no second request.
			if (ret)
			{		
				SCGetWuLinInfo sc = (SCGetWuLinInfo)packet.PBody;	
				controller.SetAllData(sc);
				this.dataReady = true;
			}
		}		
		
		#endregion
	}
}
