namespace SpeBattle
{
    /// <summary>
    /// Sub-screen of one chapter: shows the pre-battle panel filled from the control's data and
    /// refreshes it every frame; CloseSubUI goes back to the main screen.
    /// </summary>
    public class SpeBattleStateSubUI : FSMState
    {
        bool closeSub;

        public SpeBattleStateSubUI(StateID stateid, FSMControl fsmcontrol) : base(stateid, fsmcontrol) { }

        public override void Enter()
        {
            SpeBattleControl ctrl = (SpeBattleControl)this.control;
            closeSub = false;
            ctrl.fun_show_ui();
            ctrl.ui.bBefore.InitUI(ctrl.data);
            base.Enter();
        }

        public override void Update(float deltaTime)
        {
            ((SpeBattleControl)this.control).ui.bBefore.UIUpdate(deltaTime);
        }

        public void CloseSubUI()
        {
            closeSub = true;
        }

        public override StateID CheckTransitions()
        {
            if (((SpeBattleControl)this.control).isclose)
            {
                return StateID.UI_SPE_BATTLE_EXIT;
            }
            if (closeSub)
            {
                return StateID.UI_SPE_BATTLE_MAIN;
            }
            return this.stateID;
        }

        public override void Exit()
        {
            ((SpeBattleControl)this.control).fun_closetab();
            base.Exit();
        }
    }
}
