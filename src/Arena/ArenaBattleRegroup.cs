using UnityEngine;

namespace Arena
{
    /// <summary>
    /// Sub-phase of a knockout round in which players confirm their team before the fight: as in the
    /// ban sub-phase, the player's own fight shows, the next phase is asked for once the phase's end
    /// is past, and the server's phase is followed (the controller's regroup window reads this state).
    /// </summary>
    public class ArenaBattleRegroup : ArenaBattleKillHero
    {
        public ArenaBattleRegroup(StateID id, FSMControl fsmControl)
            : base(id, fsmControl)
        {
        }
    }
}
