/*
 * Runs the nested state machine for one arena round. The constructor stores the outer battle state
 * and the round size, then registers four sub-states and picks the starting one from the
 * ABBEnterState it was given. The outer state then drives it through Update, ExitCurState,
 * ChangeUI and _GetCurStateID, each of which works on whichever sub-state is current.
 */
using UnityEngine;
using Com.Cyvenex.H1.FSMExample;
using Com.Cyvenex.H1.Communication;
using Arena;

namespace Arena
{
    public class ArenaBattleBaseCtrl : FSMControl
    {
        //外部的FSM
        public ArenaStateBattleBase FSMBattle;

        /// <summary>
        /// 32 16 8 4 3 2
        /// </summary>
        public int Count;

        /// <summary>
        /// FSMBattle and Count must be set before InitState, because the sub-state constructors
        /// read FSMBattle.arenaController and later read Count.
        /// </summary>
        public ArenaBattleBaseCtrl(ArenaStateBattleBase battle,
                                   ABBEnterState state,
                                   int count)
        {
            FSMBattle = battle;
            Count = count;
            InitState(state);
        }

        private void InitState(ABBEnterState state)
        {
            ArenaBattleKillHero killHero = new ArenaBattleKillHero(StateID.LOGIC_ARENA_BATTLE_KILL_HERO, this);//厮杀
            ArenaBattleRegroup reGroup = new ArenaBattleRegroup(StateID.LOGIC_ARENA_BATTLE_REGROUP, this);//重新编队
            ArenaBattleIng ing = new ArenaBattleIng(StateID.LOGIC_ARENA_BATTLE_ING, this);
            ArenaBattleEnd end = new ArenaBattleEnd(StateID.LOGIC_ARENA_BATTLE_END, this);
            fsm.AddState(killHero);
            fsm.AddState(reGroup);
            fsm.AddState(ing);
            fsm.AddState(end);
            // Forbid starts at the kill state, Confirm at regroup, Begin at the in-progress state
            // and End at the end state. A value not handled here sets no default state.
            switch (state)
            {
                case ABBEnterState.Forbid:
                    fsm.SetDefaultState(killHero);
                    break;
                case ABBEnterState.Confirm:
                    fsm.SetDefaultState(reGroup);
                    break;
                case ABBEnterState.Begin:
                    fsm.SetDefaultState(ing);
                    break;
                case ABBEnterState.End:
                    fsm.SetDefaultState(end);
                    break;
            }
        }

        public void Update(float dTime)
        {
            // Skips the update while the machine is null.
            if (fsm != null)
            {
                fsm.UpdateMachine(dTime);
            }
        }

        public void ExitCurState()
        {
            // Calls Exit on the current sub-state without choosing a new one. The outer state
            // calls this when it is itself leaving.
            fsm.GetCurrentState().Exit();
        }

        public StateID _GetCurStateID()
        {
            return fsm.GetCurrentStateID();
        }

        /// <summary>
        /// The cast requires the current sub-state to derive from ArenaBattleBase, so the call
        /// reaches that state's own ChangeUI override.
        /// </summary>
        public virtual void ChangeUI()
        {
            ((ArenaBattleBase)fsm.GetCurrentState()).ChangeUI();
        }
    }
}
