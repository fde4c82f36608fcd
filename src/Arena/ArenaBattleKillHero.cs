using UnityEngine;

namespace Arena
{
    /// <summary>
    /// Sub-phase of a knockout round in which players ban heroes of their opponent: it shows the
    /// player's own fight, asks for the next phase once the phase's end is past (every second), and
    /// follows the server's phase to the confirm (regroup), running or end sub-phase.
    /// </summary>
    public class ArenaBattleKillHero : ArenaBattleBase
    {
        private float checkTimer;

        public ArenaBattleKillHero(StateID id, FSMControl fsmControl)
            : base(id, fsmControl)
        {
        }

        public override void Enter()
        {
            checkTimer = 0;
            if (arenaController.m_bRegistration)
            {
                arenaController.ViewBattleForbid(GetMyInfo(), true);
            }
            else
            {
                arenaController.ViewNotApply();
            }
        }

        public override void Update(float dTime)
        {
            checkTimer += dTime;
            if (checkTimer > 1)
            {
                arenaController.CheckCurState();
                checkTimer = 0;
            }
        }

        public override StateID CheckTransitions()
        {
            return SubStateOf(arenaController.m_eServerState, stateID);
        }

        /// <summary>
        /// The sub-phase of a knockout phase (forbid, confirm, begin, end of any round); stay for
        /// any other phase.
        /// </summary>
        public static StateID SubStateOf(ArenaState state, StateID stay)
        {
            switch (state)
            {
                case ArenaState.Arena_State_32_Forbid:
                case ArenaState.Arena_State_16_Forbid:
                case ArenaState.Arena_State_8_Forbid:
                case ArenaState.Arena_State_4_Forbid:
                case ArenaState.Arena_State_3_Forbid:
                case ArenaState.Arena_State_2_Forbid:
                    return StateID.LOGIC_ARENA_BATTLE_KILL_HERO;
                case ArenaState.Arena_State_32_Confirm:
                case ArenaState.Arena_State_16_Confirm:
                case ArenaState.Arena_State_8_Confirm:
                case ArenaState.Arena_State_4_Confirm:
                case ArenaState.Arena_State_3_Confirm:
                case ArenaState.Arena_State_2_Confirm:
                    return StateID.LOGIC_ARENA_BATTLE_REGROUP;
                case ArenaState.Arena_State_32_Begin:
                case ArenaState.Arena_State_16_Begin:
                case ArenaState.Arena_State_8_Begin:
                case ArenaState.Arena_State_4_Begin:
                case ArenaState.Arena_State_3_Begin:
                case ArenaState.Arena_State_2_Begin:
                    return StateID.LOGIC_ARENA_BATTLE_ING;
                case ArenaState.Arena_State_32_End:
                case ArenaState.Arena_State_16_End:
                case ArenaState.Arena_State_8_End:
                case ArenaState.Arena_State_4_End:
                case ArenaState.Arena_State_3_End:
                case ArenaState.Arena_State_2_End:
                    return StateID.LOGIC_ARENA_BATTLE_END;
            }
            return stay;
        }
    }
}
