/*
 * A server-list state. Enter clears m_bChooseZone and shows the list from
 * LoginManager.Instance.mlstCZList. Once outside code sets the flag to true, CheckTransitions
 * moves to LOGIN_GET_ZONE, and Exit hides the list.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Com.Cyvenex.H1.Login
{
    public class LoginZoneUI : FSMState
    {
        public bool m_bChooseZone;

        public LoginZoneUI(StateID id, FSMControl fsm) : base(id, fsm)
        {

        }

        public override StateID CheckTransitions()
        {
            if (m_bChooseZone)
            {
                return StateID.LOGIN_GET_ZONE;
            }
            return StateID.EMPTY_ID;
        }

        public override void Enter()
        {
            m_bChooseZone = false;

            ((LoginLogic)control).LM.ShowServerListUI(LoginManager.Instance.mlstCZList);
            base.Enter();
        }

        public override void Exit()
        {
            ((LoginLogic)control).LM.HideServerListUI();
            base.Exit();
        }
    }
}
