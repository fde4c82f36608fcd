/*
 * A state whose CheckTransitions unconditionally returns LOGIN_UNZIP_END.
 */
using UnityEngine;

namespace Com.Cyvenex.H1.Login
{
    public class UnzipGetRes : FSMState
    {
        public UnzipGetRes(StateID id, FSMControl fsm) : base(id, fsm)
        {
        }

        public override StateID CheckTransitions()
        {
            return StateID.LOGIN_UNZIP_END;
        }
    }
}
