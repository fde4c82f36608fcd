/*
 * Idle state of the hero-selection machine. On entry it clears its three public triggers and
 * refreshes the team score and info, then waits for outside code to set a trigger.
 */
using UnityEngine;
using UI;

public class SelectHeroIdleBase : FSMState
{
	public bool mChangeTypeTrigger;
	public bool mSelectTrigger;
	public bool mUnselectTrigger;
	public SelectHeroIdleBase(StateID id, FSMControl fsmControl) : base(id, fsmControl) {}

	public override void Enter()
	{
		mChangeTypeTrigger = false;
		mSelectTrigger = false;
		mUnselectTrigger = false;
		((SelectHeroCtrlBase)control).mSelectHeroPage.RefreashTeamScore();
        ((SelectHeroCtrlBase)control).RefreshYuanInfo();
	}

	public override StateID CheckTransitions()
	{
		// Checked in order, so when several triggers are set, change-type wins, then select, then
		// unselect.
		if (mChangeTypeTrigger)
			return StateID.UI_SELECT_HERO_CHANGETYPE;
		if (mSelectTrigger)
			return StateID.UI_SELECT_HERO_SELECT;
        if (mUnselectTrigger) 
            return StateID.UI_SELECT_HERO_UNSELECT;

        return stateID;
    }
}
