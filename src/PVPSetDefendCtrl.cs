using System.Collections.Generic;
using UnityEngine;
using UI;

/// <summary>
/// The hero picker of the PVP defence team (page PVPSelectHero): the list holds the heroes the
/// player owns, the team at most five of them (mTenHeroIDLst, begun from StaticData.defenseHeroList).
/// A list card asks to add its hero (select state: the new team card slides in) or drop it
/// (unselect state), as does a team card.
/// </summary>
public class PVPSetDefendCtrl : SelectHeroCtrlBase
{
	//正在加入的武将和被点击的列表项
	public UIHero curProtagonist;
	public GameObject selectGameObjectItem;

	private SelectHeroIdleBase idle;
	private PVPSDUnselect unselect;

	public PVPSetDefendCtrl(SelectHeroPageBase page) : base(page)
	{
		if (StartTeam() != null)
		{
			mTenHeroIDLst.AddRange(StartTeam());
		}
	}

	/// <summary>
	/// The team the picker begins with.
	/// </summary>
	protected virtual List<int> StartTeam()
	{
		return StaticData.defenseHeroList;
	}

	protected override void InitFSM()
	{
		SHNCreate create = new SHNCreate(StateID.UI_SELECT_HERO_CREATE, this);
		fsm.AddState(create);
		fsm.SetDefaultState(create);
		idle = new SelectHeroIdleBase(StateID.UI_SELECT_HERO_IDLE, this);
		fsm.AddState(idle);
		fsm.AddState(new SelectHeroChangeTypeBase(StateID.UI_SELECT_HERO_CHANGETYPE, this));
		fsm.AddState(new PVPSDSelect(StateID.UI_SELECT_HERO_SELECT, this));
		unselect = new PVPSDUnselect(StateID.UI_SELECT_HERO_UNSELECT, this);
		fsm.AddState(unselect);
	}

	public override void CreateAllTopHeroItems()
	{
		List<UIHero> heros = UIHero.GetAllHeroData().FindAll(hero => hero.exist);
		heros.Sort(CompHeros);
		foreach (UIHero hero in heros)
		{
			GameObject go = Object.Instantiate(mSelectHeroPage.Item) as GameObject;
			go.name = hero.heroId.ToString();
			go.GetComponent<PVPSDItem>().Init(this, hero, mTenHeroIDLst.Contains(hero.heroId), false);
			mSelectHeroPage._gridView.AddChild(go);
			mTopHeroItems.Add(go);
			ShowGameObject(mSHType, hero.PosType, go);
		}
	}

	public override void CreateBottomTeamItems()
	{
		mBottomHeroItems.Clear();
		for (int i = 0; i < mTenHeroIDLst.Count; i++)
		{
			GameObject go = Object.Instantiate(mSelectHeroPage.Item) as GameObject;
			go.name = mTenHeroIDLst[i].ToString();
			go.GetComponent<PVPSDItem>().Init(this, UIHero.GetHeroById(mTenHeroIDLst[i]), true, true);
			go.transform.parent = mSelectHeroPage.mTopHeroPosition;
			go.transform.localScale = Vector3.one;
			go.transform.localPosition = GetTeamPosition(i);
			mBottomHeroItems.Add(go);
		}
	}

	public override void CleanAllItems()
	{
		base.CleanAllItems();
		mTopHeroItems.Clear();
		mBottomHeroItems.Clear();
	}

	public override List<int> GetHeroIDList(int camp)
	{
		return mTenHeroIDLst;
	}

	/// <summary>
	/// A list card's hero joins the team (type, hero, card).
	/// </summary>
	public override void Select(object type, object hero, object go)
	{
		curProtagonist = (UIHero)hero;
		selectGameObjectItem = (GameObject)go;
		idle.mSelectTrigger = true;
	}

	/// <summary>
	/// The hero leaves the team, from its list card or its team card.
	/// </summary>
	public override void UnSelect(object type, object hero, object go)
	{
		unselect.SetUnselectHeroID(((UIHero)hero).heroId);
		idle.mUnselectTrigger = true;
	}

	/// <summary>
	/// The team becomes the defence team; the PVP page sends it when it shows again.
	/// </summary>
	public virtual void Confirm()
	{
		StaticData.defenseHeroList = new List<int>(mTenHeroIDLst);
		Pvp.isChangeDefenseHero = true;
	}
}
