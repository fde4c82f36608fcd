/*
 * Rebuilds the hero-selection lists in a coroutine run on the page. It clears the existing items
 * and waits a frame, then has the controller create the top hero items and bottom team items.
 * After another frame it flags completion, so CheckTransitions returns to idle.
 */
using UnityEngine;
using System.Collections;
using UI;
using System.Collections.Generic;

public class SelectHeroCreateBase : FSMState
{
    protected bool mCompleteState;
    protected SelectHeroCtrlBase mHeroCtrl;
    public SelectHeroCreateBase(StateID stateID, FSMControl fsmControl)
		: base(stateID, fsmControl)
    {
        mHeroCtrl = (SelectHeroCtrlBase)control;
    }

    public override StateID CheckTransitions()
    {
        if (mCompleteState)
            return StateID.UI_SELECT_HERO_IDLE;
        return stateID;
    }

    public override void Enter()
    {
        mCompleteState = false;
        // Until the coroutine reaches its last step, mCompleteState stays false and the machine
        // remains in this state.
        mHeroCtrl.mSelectHeroPage.StartCoroutine(EnterArena());
    }
    public override void Exit()
    {
        mHeroCtrl.mSelectHeroPage.ResetGridViewToTop();
    }
    IEnumerator EnterArena()
    {
        CleanAllObj();
        yield return 1;
		//创建上方英雄
        CreateAllTopHeroItems();
		//创建下方英雄
		CreateBottomTeamItems();
        yield return 1;
        mCompleteState = true;
    }
    /// <summary>
    /// 清楚原有的所有对象。
    /// </summary>
    protected virtual void CleanAllObj()
    {
        mHeroCtrl.CleanAllItems();
    }
    protected virtual void CreateAllTopHeroItems()
    {
        mHeroCtrl.CreateAllTopHeroItems();
    }
	protected virtual void CreateBottomTeamItems()
	{
		mHeroCtrl.CreateBottomTeamItems();
	}
}
