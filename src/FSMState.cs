using UnityEngine;

/// <summary>
/// One state of an FSMMachine. The controller is set before the derived constructor runs, so a
/// state may read it there. CheckTransitions returns the id of the state to go to; the state's own
/// id (or StateID.EMPTY_ID) keeps it where it is.
/// </summary>
public class FSMState
{
	//本状态的ID
	public StateID stateID;
	//本状态所属的控制模块
	public FSMControl control;

	public FSMState(StateID id, FSMControl control)
	{
		this.stateID = id;
		this.control = control;
	}

	public virtual void Enter()
	{
	}

	public virtual void Exit()
	{
	}

	public virtual void Update(float deltaTime)
	{
	}

	public virtual StateID CheckTransitions()
	{
		return stateID;
	}
}
