/*
 * Drives a special-battle selection screen through a finite state machine. The constructor stores
 * the screen and the starting chapter id, then builds the main, sub-UI and exit states, choosing
 * the default state from the guide flag. Screens call OpenSubUI, CloseSubUI and CloseCurUI, which
 * forward to the current state only when the machine is in the matching state. Update must be
 * called each frame to advance the machine. The most recently chosen chapter is kept in data, and
 * the exit state calls back through fun_getzhanxun when it is entered.
 */
using Com.Game.Utils;
using Com.Game.Module;
using Com.Game.Data;
using Com.Game.Manager;
using Com.Game.Message;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Protobuf.hcsxx;
using Com.Cyvenex.H1.DictEnum;
using UI;
using UnityEngine;
using SpeBattle;
namespace SpeBattle
{
    public class SpeBattleControl : FSMControl
    {
        /// <summary>
        /// Callbacks assigned by the owner; fun_getzhanxun is invoked directly by the exit state,
        /// so it must be set before that state is entered.
        /// </summary>
        public SpeBtlUIFunc fun_show_ui;
        public SpeBtlUIFunc fun_closetab;
        public SpeBtlUIFunc fun_getzhanxun;
        int curid;
        /// <summary>
        /// When true, the machine starts in the sub-UI state with data preloaded from curid instead
        /// of starting in the main state.
        /// </summary>
        bool isnew;

        public SpeBattleControl(SelectSpeBase UI, int id, bool isguide)
        {
            this.ui = UI;
            // Only CloseCurUI sets this back to true.
            this.isclose = false;
            curid = id;
            isnew = isguide;
            // InitState reads curid and isnew, so it must run after both are assigned.
            this.InitState();
        }
        SelectSpeBase _ui;

        public SelectSpeBase ui
        {
            get { return _ui; }
            private set { _ui = value; }
        }
        ChapterData _data;

        public ChapterData data
        {
            get { return _data; }
            private set { _data = value; }
        }

        private void InitState()
        {
            if (!isnew)
            {
                SpeBattleStateMain statemain = new SpeBattleStateMain(StateID.UI_SPE_BATTLE_MAIN, this);
                this.fsm.AddState(statemain);
                this.fsm.SetDefaultState(statemain);
                this.fsm.AddState(new SpeBattleStateSubUI(StateID.UI_SPE_BATTLE_SUBUI, this));
            }
            else
            {
                // data is filled before the sub-UI state is built, so it is already set when that
                // state is the starting one.
                SetChapterData();
                SpeBattleStateSubUI substateui = new SpeBattleStateSubUI(StateID.UI_SPE_BATTLE_SUBUI, this);
                this.fsm.AddState(substateui);
                this.fsm.SetDefaultState(substateui);
                this.fsm.AddState(new SpeBattleStateMain(StateID.UI_SPE_BATTLE_MAIN, this));
            }

            // The exit state is added in both branches but is never the default.
            this.fsm.AddState(new SpeBattleStateExit(StateID.UI_SPE_BATTLE_EXIT, this));
        }

        /// <summary>
        /// Without this per-frame call no state transition runs; nothing happens while fsm is null.
        /// </summary>
        public void Update(float delaytime)
        {
            if (this.fsm != null)
            {
                this.fsm.UpdateMachine(delaytime);
            }
        }

        /// <summary>
        /// Only the five listed prop ids search the chapters, and the first chapter whose prop
        /// equals curid wins. Any other id, or no match, leaves data null.
        /// </summary>
        private void SetChapterData()
        {
            switch ((DictPropEnum)curid)
            {
                case DictPropEnum.Temple:
                case DictPropEnum.Dwarf:
                case DictPropEnum.Halberd:
                case DictPropEnum.Curse:
                case DictPropEnum.FemaleWarlord:
                    {

                        foreach (ChapterData dat in StaticData.allChapters)
                        {
                            if (dat.prop == curid)
                            {
                                this.data = dat;
                                // This break ends only the foreach; the one after the block ends
                                // the switch case.
                                break;
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        public void OpenSubUI(ChapterData sdata)
        {
            // data is replaced even when the main state is not current, in which case no sub-UI
            // opens.
            this.data = sdata;
            if (this.fsm.GetCurrentStateID() == StateID.UI_SPE_BATTLE_MAIN)
            {
                ((SpeBattleStateMain)(this.fsm.GetCurrentState())).OpenSubUI();
            }
        }

        public void CloseSubUI()
        {
            if (this.fsm.GetCurrentStateID() == StateID.UI_SPE_BATTLE_SUBUI)
            {
                ((SpeBattleStateSubUI)(this.fsm.GetCurrentState())).CloseSubUI();
            }
        }

        bool _isclose;
        public bool isclose
        {
            get { return _isclose; }
            private set { _isclose = value; }
        }

        /// <summary>
        /// Only raises the flag and does not change state; while in the exit state the call has no
        /// effect.
        /// </summary>
        public void CloseCurUI()
        {
            if ((this.fsm.GetCurrentStateID() == StateID.UI_SPE_BATTLE_MAIN)
                || (this.fsm.GetCurrentStateID() == StateID.UI_SPE_BATTLE_SUBUI))
            {
                this.isclose = true;
            }
        }
    }

    public class SpeBattleStateExit : FSMState
    {
        public SpeBattleStateExit(StateID stateid, FSMControl fsmcontrol) : base(stateid, fsmcontrol) { }
        /// <summary>
        /// The callback runs before the base entry logic.
        /// </summary>
        public override void Enter()
        {
            ((SpeBattleControl)this.control).fun_getzhanxun();
            base.Enter();
        }
    }
}
