/*
 * Holds one FSM state per knockout round (32, 16, 8, 4, 3 and 2), all built on
 * ArenaStateBattleBase. ASBase.CheckTransitions maps the Forbid, Confirm, Begin and End phases of
 * each round onto that round's state. Each Enter turns the current phase into an ABBEnterState and
 * stores a new ArenaBattleBaseCtrl, built with it and the round's number, in FSMBattle. Update in
 * every class only forwards to the base.
 */
using Com.Cyvenex.H1.Communication;
using UnityEngine;
using UI;
using NetWork.Layer;

namespace Arena
{
	#region ArenaStateBattle16

	/// <summary>
	/// 竞技场16强单元
	/// </summary>
	public class ArenaStateBattle16 : ArenaStateBattleBase
	{
		/// <summary>
		/// Only passes id and control on; arenaController and FSMBattle come from
		/// ArenaStateBattleBase.
		/// </summary>
		public ArenaStateBattle16(StateID id, FSMControl control) : base(id, control)
		{

		}
		
		/// <summary>
		/// A new per-round controller is built for whichever sub-phase is current. An unlisted
		/// m_eServerState leaves the previous FSMBattle in place. The base Enter is not called
		/// here.
		/// </summary>
		public override void Enter()
		{
			if (arenaController.m_eServerState == ArenaState.Arena_State_16_Forbid)
			{
				// Passing this gives the new controller a reference to this state, and 16 is the
				// round number it is built for.
				FSMBattle = new ArenaBattleBaseCtrl(this, ABBEnterState.Forbid, 16);
			}
			else if (arenaController.m_eServerState == ArenaState.Arena_State_16_Confirm)
			{
				FSMBattle = new ArenaBattleBaseCtrl(this, ABBEnterState.Confirm, 16);
			}
			else if (arenaController.m_eServerState == ArenaState.Arena_State_16_Begin)
			{
				FSMBattle = new ArenaBattleBaseCtrl(this, ABBEnterState.Begin, 16);
			}
			else if (arenaController.m_eServerState == ArenaState.Arena_State_16_End)
			{
				FSMBattle = new ArenaBattleBaseCtrl(this, ABBEnterState.End, 16);
			}
		}
	
		/// <summary>
		/// All timing and view work is delegated to the base class, which presumably drives FSMBattle.
		/// </summary>
		public override void Update(float delta) 
		{
			base.Update(delta);
		}
	}
	#endregion

	#region ArenaStateBattle2

	/// <summary>
	/// 竞技场2强单元
	/// </summary>
	public class ArenaStateBattle2 : ArenaStateBattleBase
	{
		public ArenaStateBattle2(StateID id, FSMControl control) : base(id, control)
		{

		}
		
		/// <summary>
		/// Builds the controller for the two-player round from the current sub-phase; other values
		/// keep the old FSMBattle.
		/// </summary>
		public override void Enter()
		{
			if (arenaController.m_eServerState == ArenaState.Arena_State_2_Forbid)
			{
				// Each entry replaces FSMBattle with a new controller, so the one from an earlier
				// visit to this round is not reused.
				FSMBattle = new ArenaBattleBaseCtrl(this, ABBEnterState.Forbid, 2);
			}
			else if (arenaController.m_eServerState == ArenaState.Arena_State_2_Confirm)
			{
				FSMBattle = new ArenaBattleBaseCtrl(this, ABBEnterState.Confirm, 2);
			}
			else if (arenaController.m_eServerState == ArenaState.Arena_State_2_Begin)
			{
				FSMBattle = new ArenaBattleBaseCtrl(this, ABBEnterState.Begin, 2);
			}
			else if (arenaController.m_eServerState == ArenaState.Arena_State_2_End)
			{
				FSMBattle = new ArenaBattleBaseCtrl(this, ABBEnterState.End, 2);
			}
		}
	
		/// <summary>
		/// Forwarding only, so removing this override would behave the same.
		/// </summary>
		public override void Update(float delta) 
		{
			base.Update(delta);
		}
	}
	#endregion

	#region ArenaStateBattle3

	/// <summary>
	/// 竞技场3强单元
	/// </summary>
	public class ArenaStateBattle3 : ArenaStateBattleBase
	{
		public ArenaStateBattle3(StateID id, FSMControl control) : base(id, control)
		{

		}
		
		/// <summary>
		/// Builds the controller for the three-player round from the current sub-phase; other
		/// values keep the old FSMBattle.
		/// </summary>
		public override void Enter()
		{
			if (arenaController.m_eServerState == ArenaState.Arena_State_3_Forbid)
			{
				FSMBattle = new ArenaBattleBaseCtrl(this, ABBEnterState.Forbid, 3);
			}
			else if (arenaController.m_eServerState == ArenaState.Arena_State_3_Confirm)
			{
				FSMBattle = new ArenaBattleBaseCtrl(this, ABBEnterState.Confirm, 3);
			}
			else if (arenaController.m_eServerState == ArenaState.Arena_State_3_Begin)
			{
				FSMBattle = new ArenaBattleBaseCtrl(this, ABBEnterState.Begin, 3);
			}
			else if (arenaController.m_eServerState == ArenaState.Arena_State_3_End)
			{
				FSMBattle = new ArenaBattleBaseCtrl(this, ABBEnterState.End, 3);
			}
		}
	
		public override void Update(float delta) 
		{
			base.Update(delta);
		}
	}
	#endregion

	#region ArenaStateBattle32

	/// <summary>
	/// 竞技场32强单元
	/// </summary>
	public class ArenaStateBattle32 : ArenaStateBattleBase
	{
		public ArenaStateBattle32(StateID id, FSMControl control) : base(id, control)
		{

		}

		/// <summary>
		/// Builds the round-of-32 controller from the current sub-phase; for example,
		/// Arena_State_32_Begin gives ABBEnterState.Begin and 32. Any other m_eServerState leaves
		/// FSMBattle as it was, and base.Enter is not called.
		/// </summary>
		public override void Enter()
		{
			if (arenaController.m_eServerState == ArenaState.Arena_State_32_Forbid)
			{
				FSMBattle = new ArenaBattleBaseCtrl(this, ABBEnterState.Forbid, 32);
			}
			else if (arenaController.m_eServerState == ArenaState.Arena_State_32_Confirm)
			{
				FSMBattle = new ArenaBattleBaseCtrl(this, ABBEnterState.Confirm, 32);
			}
			else if (arenaController.m_eServerState == ArenaState.Arena_State_32_Begin)
			{
				FSMBattle = new ArenaBattleBaseCtrl(this, ABBEnterState.Begin, 32);
			}
			else if (arenaController.m_eServerState == ArenaState.Arena_State_32_End)
			{
				FSMBattle = new ArenaBattleBaseCtrl(this, ABBEnterState.End, 32);
			}
		}
		
		public override void Update(float delta) 
		{
			base.Update(delta);
		}
	}
	#endregion

	#region ArenaStateBattle4

	/// <summary>
	/// 竞技场4强单元
	/// </summary>
	public class ArenaStateBattle4 : ArenaStateBattleBase
	{
		public ArenaStateBattle4(StateID id, FSMControl control) : base(id, control)
		{

		}
		
		/// <summary>
		/// Builds the controller for the four-player round from the current sub-phase; other values
		/// keep the old FSMBattle.
		/// </summary>
		public override void Enter()
		{
			if (arenaController.m_eServerState == ArenaState.Arena_State_4_Forbid)
			{
				FSMBattle = new ArenaBattleBaseCtrl(this, ABBEnterState.Forbid, 4);
			}
			else if (arenaController.m_eServerState == ArenaState.Arena_State_4_Confirm)
			{
				FSMBattle = new ArenaBattleBaseCtrl(this, ABBEnterState.Confirm, 4);
			}
			else if (arenaController.m_eServerState == ArenaState.Arena_State_4_Begin)
			{
				FSMBattle = new ArenaBattleBaseCtrl(this, ABBEnterState.Begin, 4);
			}
			else if (arenaController.m_eServerState == ArenaState.Arena_State_4_End)
			{
				FSMBattle = new ArenaBattleBaseCtrl(this, ABBEnterState.End, 4);
			}
		}
	
		public override void Update(float delta) 
		{
			base.Update(delta);
		}
	}
	#endregion

	#region ArenaStateBattle8

	/// <summary>
	/// 竞技场8强单元
	/// </summary>
	public class ArenaStateBattle8 : ArenaStateBattleBase
	{
		public ArenaStateBattle8(StateID id, FSMControl control) : base(id, control)
		{

		}

		/// <summary>
		/// Arena_State_8_Empty has no branch here, because ASBase maps that phase to
		/// LOGIC_ARENA_WAIT_BATTLE instead of this round.
		/// </summary>
		public override void Enter()
		{
			if (arenaController.m_eServerState == ArenaState.Arena_State_8_Forbid)
			{
				// Forbid is checked first, but the four branches test different values, so their
				// order does not change the result.
				FSMBattle = new ArenaBattleBaseCtrl(this, ABBEnterState.Forbid, 8);
			}
			else if (arenaController.m_eServerState == ArenaState.Arena_State_8_Confirm)
			{
				FSMBattle = new ArenaBattleBaseCtrl(this, ABBEnterState.Confirm, 8);
			}
			else if (arenaController.m_eServerState == ArenaState.Arena_State_8_Begin)
			{
				FSMBattle = new ArenaBattleBaseCtrl(this, ABBEnterState.Begin, 8);
			}
			else if (arenaController.m_eServerState == ArenaState.Arena_State_8_End)
			{
				FSMBattle = new ArenaBattleBaseCtrl(this, ABBEnterState.End, 8);
			}
		}
	
		public override void Update(float delta) 
		{
			base.Update(delta);
		}
	}
	#endregion
}
