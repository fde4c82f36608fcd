using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps the states by id and runs the current one. The default state is entered on the first
/// UpdateMachine; each update runs the current state's Update, then its CheckTransitions, and on
/// a new id that was added, Exit of the old state and Enter of the new one.
/// </summary>
public class FSMMachine
{
	private Dictionary<StateID, FSMState> states = new Dictionary<StateID, FSMState>();
	private FSMState currentState;
	private bool entered;

	public void AddState(FSMState state)
	{
		states[state.stateID] = state;
	}

	/// <summary>
	/// Makes the state current at once (so GetCurrentStateID answers before the first update);
	/// its Enter runs on the next UpdateMachine.
	/// </summary>
	public void SetDefaultState(FSMState state)
	{
		currentState = state;
		entered = false;
	}

	public void UpdateMachine(float deltaTime)
	{
		if (currentState == null)
		{
			return;
		}
		if (!entered)
		{
			entered = true;
			currentState.Enter();
		}
		currentState.Update(deltaTime);
		StateID goal = currentState.CheckTransitions();
		if (goal == currentState.stateID || goal == StateID.EMPTY_ID)
		{
			return;
		}
		FSMState next;
		if (!states.TryGetValue(goal, out next))
		{
			Debug.LogError("FSM has no state " + goal);
			return;
		}
		currentState.Exit();
		currentState = next;
		currentState.Enter();
	}

	public StateID GetCurrentStateID()
	{
		return currentState == null ? StateID.EMPTY_ID : currentState.stateID;
	}

	public FSMState GetCurrentState()
	{
		return currentState;
	}

	public FSMState GetState(StateID id)
	{
		FSMState state;
		states.TryGetValue(id, out state);
		return state;
	}
}
