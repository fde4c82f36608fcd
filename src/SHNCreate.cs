/*
 * A hero-selection creation state that only passes its state ID and state machine to its base
 * class.
 */
using Communication.Message;
using UnityEngine;

public class SHNCreate : SelectHeroCreateBase
{
    public SHNCreate(StateID id, FSMControl fsm) : base(id, fsm) { }
}
