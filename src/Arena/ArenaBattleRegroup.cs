using UnityEngine;

namespace Arena
{
    /// <summary>
    /// Sub-phase of a knockout round in which players confirm their team before the fight: it shows
    /// the player's own fight to confirm, asks for the next phase once the phase's end is past (every
    /// second) and follows the server's phase like the ban sub-phase.
    /// </summary>
    public class ArenaBattleRegroup : ArenaBattleBase
    {
        private float checkTimer;

        public ArenaBattleRegroup(StateID id, FSMControl fsmControl)
            : base(id, fsmControl)
        {
        }

        public override void Enter()
        {
            checkTimer = 0;
            if (arenaController.m_bRegistration)
            {
                arenaController.ViewBattleConfirm(GetMyInfo());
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
            return ArenaBattleKillHero.SubStateOf(arenaController.m_eServerState, stateID);
        }
    }
}
