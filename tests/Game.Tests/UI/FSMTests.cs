/*
 * Checks the finite state machine reached through FSMControl.fsm: states are added, one is made
 * default, and each UpdateMachine call runs the current state. A shared log records every
 * LoggingState call, so the order Enter, Update, Check, then Exit and the next state's Enter can
 * be asserted. Also covers ids that keep the current state and a machine with no default.
 */
using System.Collections.Generic;
using Xunit;

namespace Game.Tests.UI
{
    public class FSMTests
    {
        /// <summary>
        /// xUnit builds a new instance for every Fact, so each test starts with an empty log that
        /// all its LoggingStates write into.
        /// </summary>
        private readonly List<string> log = new List<string>();

        /// <summary>A state that logs its calls and leaves for next once told to.</summary>
        private class LoggingState : Com.Cyvenex.H1.Blo.FSMState
        {
            /// <summary>
            /// Starts as the state's own id, so CheckTransitions asks to stay until a test sets
            /// another id.
            /// </summary>
            public StateID next;
            private readonly List<string> log;

            public LoggingState(StateID id, FSMControl control, List<string> log) : base(id, control)
            {
                this.log = log;
                next = id;
            }

            public override void Enter() { log.Add(stateID + ".Enter"); }
            public override void Exit() { log.Add(stateID + ".Exit"); }
            public override void Update(float deltaTime) { log.Add(stateID + ".Update"); }

            public override StateID CheckTransitions()
            {
                log.Add(stateID + ".Check");
                return next;
            }
        }

        /// <summary>A state of the global base that stays by the base rule.</summary>
        private class StayingState : FSMState
        {
            /// <summary>
            /// Overrides nothing, so every call comes from the base FSMState; the test relies on
            /// the base check keeping the state.
            /// </summary>
            public StayingState(StateID id, FSMControl control) : base(id, control) { }
        }

        [Fact]
        public void MachineEntersUpdatesChecksAndMovesToTheNextState()
        {
            FSMControl control = new FSMControl();
            LoggingState enter = new LoggingState(StateID.UI_LOTTERY_ENTER, control, log);
            LoggingState wait = new LoggingState(StateID.UI_LOTTERY_WAIT, control, log);
            control.fsm.AddState(enter);
            control.fsm.SetDefaultState(enter);
            control.fsm.AddState(wait);
            Assert.Equal(StateID.UI_LOTTERY_ENTER, control.fsm.GetCurrentStateID());
            Assert.Empty(log);

            // The first update enters the default state and then updates and checks it; adding
            // states and setting the default logged nothing.
            control.fsm.UpdateMachine(0.1f);
            Assert.Equal(new[] { "UI_LOTTERY_ENTER.Enter", "UI_LOTTERY_ENTER.Update", "UI_LOTTERY_ENTER.Check" }, log);

            enter.next = StateID.UI_LOTTERY_WAIT;
            control.fsm.UpdateMachine(0.1f);
            // Entries 3 to 6 follow the first update's three: the same call still updates and
            // checks the old state, then exits it and enters the new one.
            Assert.Equal(new[] { "UI_LOTTERY_ENTER.Update", "UI_LOTTERY_ENTER.Check", "UI_LOTTERY_ENTER.Exit", "UI_LOTTERY_WAIT.Enter" }, log.GetRange(3, 4));
            Assert.Same(wait, control.fsm.GetCurrentState());
            Assert.Same(control, wait.control);

            control.fsm.UpdateMachine(0.1f);
            // Entries 7 and 8: the new state was entered during the previous update, so this one
            // only updates and checks it.
            Assert.Equal(new[] { "UI_LOTTERY_WAIT.Update", "UI_LOTTERY_WAIT.Check" }, log.GetRange(7, 2));
            Assert.Equal(StateID.UI_LOTTERY_WAIT, control.fsm.GetCurrentStateID());
            Assert.Same(enter, control.fsm.GetState(StateID.UI_LOTTERY_ENTER));
        }

        [Fact]
        public void MachineStaysOnOwnIdEmptyIdAndAnIdItWasNotGiven()
        {
            FSMControl control = new FSMControl();
            StayingState staying = new StayingState(StateID.LOGIN_QUICK, control);
            control.fsm.AddState(staying);
            control.fsm.SetDefaultState(staying);
            control.fsm.UpdateMachine(0.1f);
            Assert.Same(staying, control.fsm.GetCurrentState());

            LoggingState enter = new LoggingState(StateID.LOGIN_ENTER, control, log);
            control.fsm.AddState(enter);
            control.fsm.SetDefaultState(enter);

            // Neither EMPTY_ID nor an id that was never added causes an Exit, and the new default
            // was entered only once.
            enter.next = StateID.EMPTY_ID;
            control.fsm.UpdateMachine(0.1f);
            enter.next = StateID.LOGIN_UNZIP;
            control.fsm.UpdateMachine(0.1f);

            Assert.Equal(StateID.LOGIN_ENTER, control.fsm.GetCurrentStateID());
            Assert.DoesNotContain("LOGIN_ENTER.Exit", log);
            Assert.Single(log.FindAll(s => s == "LOGIN_ENTER.Enter"));
            Assert.Null(control.fsm.GetState(StateID.LOGIN_UNZIP));
        }

        [Fact]
        public void MachineWithoutDefaultStateDoesNothing()
        {
            FSMControl control = new FSMControl();
            control.fsm.AddState(new LoggingState(StateID.LOGIN_ENTER, control, log));
            // With no default set the update neither enters nor updates the added state, and the
            // current id reads EMPTY_ID.
            control.fsm.UpdateMachine(0.1f);
            Assert.Empty(log);
            Assert.Null(control.fsm.GetCurrentState());
            Assert.Equal(StateID.EMPTY_ID, control.fsm.GetCurrentStateID());
        }
    }
}
