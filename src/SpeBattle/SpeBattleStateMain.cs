namespace SpeBattle
{
    /// <summary>
    /// Main screen of the chapter select: OpenSubUI asks for the chapter's sub-screen, and closing the
    /// control leads to exit.
    /// </summary>
    public class SpeBattleStateMain : FSMState
    {
        bool openSub;

        public SpeBattleStateMain(StateID stateid, FSMControl fsmcontrol) : base(stateid, fsmcontrol) { }

        public override void Enter()
        {
            openSub = false;
            base.Enter();
        }

        /// <summary>
        /// The control has stored the chapter data; the sub-screen follows on the next check.
        /// </summary>
        public void OpenSubUI()
        {
            openSub = true;
        }

        public override StateID CheckTransitions()
        {
            if (((SpeBattleControl)this.control).isclose)
            {
                return StateID.UI_SPE_BATTLE_EXIT;
            }
            if (openSub)
            {
                return StateID.UI_SPE_BATTLE_SUBUI;
            }
            return this.stateID;
        }
    }
}
