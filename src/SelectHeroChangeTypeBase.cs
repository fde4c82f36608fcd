/*
 * Filters the top hero list by the chosen category. On entry the category is read from the shared
 * controller, and each top item is shown or hidden. The grid is then repositioned and the
 * completion flag is set, so the machine returns to idle. Exit updates the type buttons and
 * scrolls the grid back to the top. The employ helpers let subclasses mark level-locked entries
 * and sort them.
 */
using UnityEngine;
using UI;
using System.Collections.Generic;

public class SelectHeroChangeTypeBase : FSMState
{
	protected SelectHeroCtrlBase mHeroCtrl;
	protected SelectHeroType mSelectHeroType;

	/// <summary>
	/// Set once filtering finishes; CheckTransitions reads it to leave for idle.
	/// </summary>
	protected bool mCompleteState;

	public SelectHeroChangeTypeBase(StateID stateID, FSMControl fsmControl)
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
		// The category is kept so that Exit highlights the same type that was filtered.
		mSelectHeroType = mHeroCtrl.mSHType;
		Change();
	}

	public override void Exit()
	{
		mHeroCtrl.mSelectHeroPage.ShowTypeBtn(mSelectHeroType);
		mHeroCtrl.mSelectHeroPage.ResetGridViewToTop ();
	}

	protected void Change()
	{
        _Change(mSelectHeroType);
		mHeroCtrl.mSelectHeroPage._gridView.RepositionActive();
		mCompleteState = true;
	}

	private void _Change(SelectHeroType type)
	{
		List<GameObject> items = mHeroCtrl.mTopHeroItems;
		SelectheroItemBase heroItem = null;
        foreach (GameObject item in items)
		{
			heroItem = item.GetComponent<SelectheroItemBase>();
			if(heroItem != null)
			{
				// Employ items are shown only under the employ tab and hidden under every other
				// tab, whatever their position type.
				if(heroItem.mIsEmploy)
				{
					if(type == SelectHeroType.SHT_Employ)
					{
						item.SetActive(true);
					}
					else
					{
						item.SetActive(false);
					}
				}
				else
				{
					if(type == SelectHeroType.SHT_All ||
					   (type == SelectHeroType.SHT_Qian &&	heroItem.mHero.PosType == PositionType.FRONT) ||
					   (type == SelectHeroType.SHT_Zhong && heroItem.mHero.PosType == PositionType.MIDDLE) ||
					   (type == SelectHeroType.SHT_Hou && heroItem.mHero.PosType == PositionType.REAR) )
					{
						item.SetActive(true);
					}
					else
					{
						item.SetActive(false);
					}
				}
			}
			else
				item.SetActive(false);
            heroItem = null;
        }
	}
    /// <summary>
    /// Marks any entry whose required level is above the user's local level as not changeable;
    /// entries already false stay false.
    /// </summary>
    protected virtual void EmployConditionLimit(List<UIEmploy> genieArry)
    {
        int level = StaticData.LoginUserInfo.localLevel;
        foreach (UIEmploy genie in genieArry)
        {
            if (level < genie.level)
            {
                //显示遮罩
                genie.canChange = false;
            }
        }
    }
    /// <summary>
    /// Puts changeable entries first, with higher levels ahead among them. For example, changeable
    /// levels 5 and 3 return -1, so 5 sorts first. Two locked entries compare equal.
    /// </summary>
    protected virtual int CompEmploy(UIEmploy x, UIEmploy y)
    {
        if (x.canChange && y.canChange)
        {
            if (x.level > y.level)
                return -1;
            else if (x.level < y.level)
                return 1;
            else
                return 0;
        }
        else if (!x.canChange && y.canChange)
        {
            return 1;
        }
        else if (x.canChange && !y.canChange)
        {
            return -1;
        }
        else
            return 0;
    }
}
