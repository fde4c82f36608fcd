/*
 * A clickable hero slot in the PVP defense-team picker. A click selects or unselects the hero
 * through the shared controller mHeroCtrl, and the slot tracks its own state in curType. A top
 * slot joins the bottom team only while that team has fewer than five heroes and the hero's ID is
 * not already in mTenHeroIDLst. A bottom slot can only be unselected.
 */
using Communication.Message.ICMessage;
using UI;
using Com.Game.Module.Widget;

public class PVPSDItem : SelectheroItemBase
{
    public void Init(SelectHeroCtrlBase skp, object item, bool IsInEmploy, bool isPvp)
    {
        // The fifth argument is fixed at false for every slot built through this overload.
        Init(skp, item, IsInEmploy, isPvp, false);
    }

    protected override void OnClickMain()
    {
        switch (curType)
        {
            case SelectHeroItemBaseType.Top_Select_Employ:
            case SelectHeroItemBaseType.Top_Select_No_Employ:
                {
                    mHeroCtrl.UnSelect(curType, mHero, gameObject);
                    // The state flips only after the controller call, so a throw in UnSelect
                    // leaves curType unchanged.
                    curType = SelectHeroItemBaseType.Top_Unselect;
                }
                break;
            case SelectHeroItemBaseType.Top_Unselect:
                // With five or more bottom items, the click is ignored and nothing changes.
                if (mHeroCtrl.mBottomHeroItems.Count < 5)
                {
                    if (mHeroCtrl.mTenHeroIDLst.Contains(mHero.heroId))
                    {
                        BoxManager.CreatePopupTextBox(LanguageTools.GetText(4629));
                        // Returning before Select leaves the slot as Top_Unselect, so the popup is
                        // the only effect.
                        return;
                    }
                    mHeroCtrl.Select(curType, mHero, gameObject);
                    curType = SelectHeroItemBaseType.Top_Select_Employ;
                }
                break;
            case SelectHeroItemBaseType.Bottom_Select_Employ:
            case SelectHeroItemBaseType.Bottom_Select_No_Employ:
                {
                    // Unlike the top cases, a bottom slot does not reset its own curType here.
                    mHeroCtrl.UnSelect(curType, mHero, gameObject);
                }
                break;
        }
    }
}
