using UnityEngine;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using UI;

namespace Arena
{
	/// <summary>
	/// 竞技场玩家状态基类
	/// </summary>
	public class ASBase : FSMState 
	{	
		/// <summary>
		/// 竞技场控制器引用
		/// </summary>
		protected ArenaController controller;	
		
		#region Life Recycle
		
		/// <summary>
		/// Every arena state shares the controller through a cast, so the FSMControl passed in must
		/// be an ArenaController or every later member access fails.
		/// </summary>
		public ASBase(StateID id, FSMControl control)
			: base(id, control)
		{	
			controller = control as ArenaController;	
		}

		#endregion
		
		#region State Work

		/// <summary>
		/// Each state rebuilds both panels on entry; subclasses override ResetLeft and ResetRight
		/// rather than Enter to change what is shown.
		/// </summary>
		public override void Enter()
		{
			this.ResetLeft();
			this.ResetRight();
		}
		
		public override void Update(float delta)
		{
			//EmptyUpdate
		}
		
		/// <summary>
		/// Maps the server-reported phase in controller.m_eServerState to a client state. Several
		/// server phases collapse onto one state, so a new ArenaState value must be added here or
		/// the machine stays put.
		/// </summary>
		public override StateID CheckTransitions()
		{
			switch (controller.m_eServerState)
			{
				case ArenaState.Arena_State_Apply_Begin:
					return StateID.LOGIC_ARENA_APPLY; 
				case ArenaState.Arena_State_Audition_Confirm:
					return StateID.LOGIC_ARENA_APPLY_END; 
				case ArenaState.Arena_State_Audition_Empty:
					return StateID.LOGIC_ARENA_AUDITION_BEFORE; 
				case ArenaState.Arena_State_Audition_Begin:
					return StateID.LOGIC_ARENA_AUDITION;
				// Audition end and guess begin share the guess state, which tells them apart
				// itself by checking controller.m_eServerState.
				case ArenaState.Arena_State_Audition_End:
				case ArenaState.Arena_State_Guess_Begin:
					return StateID.LOGIC_ARENA_GUESS;
				case ArenaState.Arena_State_32_Forbid:
				case ArenaState.Arena_State_32_Confirm:
				case ArenaState.Arena_State_32_Begin:
				case ArenaState.Arena_State_32_End:
					return StateID.LOGIC_ARENA_BATTLE_32;
				case ArenaState.Arena_State_16_Forbid:
				case ArenaState.Arena_State_16_Confirm:
				case ArenaState.Arena_State_16_Begin:
				case ArenaState.Arena_State_16_End:
					return StateID.LOGIC_ARENA_BATTLE_16;
				// Only the eight-player round has a separate waiting state before its forbid,
				// confirm, begin and end phases.
				case ArenaState.Arena_State_8_Empty:
					return StateID.LOGIC_ARENA_WAIT_BATTLE;
				case ArenaState.Arena_State_8_Forbid:
				case ArenaState.Arena_State_8_Confirm:
				case ArenaState.Arena_State_8_Begin:
				case ArenaState.Arena_State_8_End:
					return StateID.LOGIC_ARENA_BATTLE_8;
				case ArenaState.Arena_State_4_Forbid:
				case ArenaState.Arena_State_4_Confirm:
				case ArenaState.Arena_State_4_Begin:
				case ArenaState.Arena_State_4_End:
					return StateID.LOGIC_ARENA_BATTLE_4;
				case ArenaState.Arena_State_3_Forbid:
				case ArenaState.Arena_State_3_Confirm:
				case ArenaState.Arena_State_3_Begin:
				case ArenaState.Arena_State_3_End:
					return StateID.LOGIC_ARENA_BATTLE_3;
				case ArenaState.Arena_State_2_Forbid:
				case ArenaState.Arena_State_2_Confirm:
				case ArenaState.Arena_State_2_Begin:
				case ArenaState.Arena_State_2_End:
					return StateID.LOGIC_ARENA_BATTLE_2;
				case ArenaState.Arena_State_Reward:
					return StateID.LOGIC_ARENA_IDLE;
			}
			// Unmapped phases return stateID, leaving the current state unchanged.
			return stateID;
		}
		
		#endregion
		
		#region View Ctrl
		
		/// <summary>
		/// 切换左侧竞技场状态
		/// </summary>
		protected virtual void ResetLeft()
		{
			//EmptyFunc
		}
		
		protected virtual void ResetRight()
		{
			// Subclasses that want m_kView.LetterIcon_Question visible must set it after calling
			// this base method, since it always hides it.
			controller.m_kView.LetterIcon_Question.isEnabled = false;
			controller.m_kView.LetterIcon_NormalBattle.text = "[f28409]" + LanguageTools.GetText(2054) + ":[51f4fb]" + StaticData.LoginUserInfo.name;
		}
		
		protected void SetTopLeftLabel(int index)
		{
		}
		
		protected void SetTopCenterLabel(int index)
		{
		}
		
		protected void ShowRegroupBtn(bool show)
		{
		}
		
		public virtual void ChangeUI()
		{
			//EmptyFunc;
		}
		
		#endregion
	}
}
