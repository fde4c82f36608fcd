using UnityEngine;
using UI;

/// <summary>
/// A hero leaves the PVP defence team: its team card goes, the cards after it slide one slot on,
/// and its list card shows unpicked.
/// </summary>
public class PVPSDUnselect : SelectHeroUnselectBase
{
	public PVPSDUnselect(StateID id, FSMControl control) : base(id, control)
	{
	}

	protected override void SetTargetObj()
	{
		mTargetHeroObj = mHeroCtrl.mBottomHeroItems.Find(go => go.name == mUnselectHeroID.ToString());
	}

	protected override void SetTeamList()
	{
		mTargetHeroList = mHeroCtrl.mBottomHeroItems;
		mFilteredBag = mHeroCtrl.mTenHeroIDLst;
	}

	protected override void DestroyBottomItem()
	{
		mTargetHeroList.Remove(mTargetHeroObj);
		mFilteredBag.Remove(mUnselectHeroID);
		Object.Destroy(mTargetHeroObj);
		GameObject listItem = mHeroCtrl.mTopHeroItems.Find(go => go.name == mUnselectHeroID.ToString());
		if (listItem != null)
		{
			SelectheroItemBase item = listItem.GetComponent<SelectheroItemBase>();
			item.curType = SelectHeroItemBaseType.Top_Unselect;
			item.ShowMark();
		}
	}
}
