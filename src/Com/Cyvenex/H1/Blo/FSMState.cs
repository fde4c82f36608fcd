namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// The state base under this namespace; it is the global FSMState, so its states run in the
    /// same machine as the others.
    /// </summary>
    public class FSMState : global::FSMState
    {
        public FSMState(StateID id, FSMControl control) : base(id, control)
        {
        }
    }
}
