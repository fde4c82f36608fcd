/*
 * Outer arena state for a knockout round. It treats its control as the ArenaController, builds a
 * new nested ArenaBattleBaseCtrl on each Enter, and forwards Update, Exit and ChangeUI to it.
 * CheckTransitions maps the server's ArenaState to an outer state ID, so each stage of the arena
 * routes to its own outer state.
 */
using UnityEngine;
using Com.Cyvenex.H1.FSMExample;

namespace Arena
{
    public class ArenaStateBattleBase : FSMState
    {
        public ArenaBattleBaseCtrl FSMBattle;
        public ArenaController arenaController;

        public ArenaStateBattleBase(StateID id, FSMControl fsmControl)
              :
              base(id, fsmControl)
        {
            // The cast requires the owning control to be an ArenaController.
            arenaController = (ArenaController)control;
        }

        #region 实现接口方法
        public override void Enter()
        {
            // Each entry builds a new nested controller that starts in the Forbid sub-state with
            // round size 32, whatever the outer state ID is. Any previous nested machine is
            // dropped.
            FSMBattle = new ArenaBattleBaseCtrl(this, ABBEnterState.Forbid, 32);
        }

        public override void Update(float dTime)
        {
            // FSMBattle is only set in Enter, so Update must not run before Enter.
            FSMBattle.Update(dTime);
        }

        public override StateID CheckTransitions()
        {
            // E.g. Arena_State_16_Begin maps to LOGIC_ARENA_BATTLE_16. Audition_End and
            // Guess_Begin both map to GUESS. Server states not listed keep the current stateID.
            switch (arenaController.m_eServerState)
            {
                case ArenaState.Arena_State_Apply_Begin:
                    return StateID.LOGIC_ARENA_APPLY;
                case ArenaState.Arena_State_Audition_Confirm:
                    return StateID.LOGIC_ARENA_APPLY_END;
                case ArenaState.Arena_State_Audition_Empty:
                    return StateID.LOGIC_ARENA_AUDITION_BEFORE;
                case ArenaState.Arena_State_Audition_Begin:
                    return StateID.LOGIC_ARENA_AUDITION;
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
            return stateID;
        }

        public override void Exit()
        {
            // The nested current sub-state is exited first, and then this state exits.
            FSMBattle.ExitCurState();
            base.Exit( );
        }

        #endregion


        public virtual void ChangeUI()
        {
            // Passes the panel switch down to the current sub-state.
            FSMBattle.ChangeUI();
        }

        public StateID GetCurrentSubStateID()
        {
            // Reports which sub-state the nested machine is in, e.g. LOGIC_ARENA_BATTLE_ING.
            return FSMBattle._GetCurStateID();
        }
    }
}
