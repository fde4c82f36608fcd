using UnityEngine;
using UI;
using Com.Cyvenex.H1.Communication;

/// <summary>
/// One hero card of the hero picker: a card of the hero list (Top_*: picked or not) or of the team
/// below (Bottom_*). A click (the OnClick message) asks the picker (mHeroCtrl) to pick or
/// drop the hero; subclasses pass the card's type and object along.
/// </summary>
public class SelectheroItemBase : MonoBehaviour
{
	public UISprite head;
	public UILabel nameLabel;
	//选中标记
	public GameObject selectMark;

	public SelectHeroItemBaseType curType;
	public UIHero mHero;
	//空位
	public bool mbempty;
	//雇佣的武将
	public bool mIsEmploy;
	protected SelectHeroCtrlBase mHeroCtrl;

	/// <summary>
	/// item is a UIHero or a ChatArenaHeroInfo (a hero of another player); isInEmploy: the hero is in
	/// the team; isBottom: the card is one of the team's.
	/// </summary>
	public void Init(SelectHeroCtrlBase ctrl, object item, bool isInEmploy, bool isBottom, bool isEmploy)
	{
		mHeroCtrl = ctrl;
		ChatArenaHeroInfo info = item as ChatArenaHeroInfo;
		mHero = info != null ? UIHero.GetHeroById(info.heroId) : item as UIHero;
		mbempty = mHero == null;
		mIsEmploy = isEmploy;
		if (isBottom)
		{
			curType = isEmploy ? SelectHeroItemBaseType.Bottom_Select_Employ : SelectHeroItemBaseType.Bottom_Select_No_Employ;
		}
		else
		{
			curType = isInEmploy ? SelectHeroItemBaseType.Top_Select_Employ : SelectHeroItemBaseType.Top_Unselect;
		}
		if (!mbempty)
		{
			head.spriteName = mHero.prefabID;
			nameLabel.text = DictHeroName(mHero.heroId);
		}
		ShowMark();
	}

	private static string DictHeroName(int heroId)
	{
		Com.Cyvenex.H1.DbModel.DictHero dict = Com.Cyvenex.H1.Blo.DictHeroDataBlo.GetDictHeroByHeroId(heroId);
		return dict == null ? string.Empty : dict.HeroName;
	}

	public void ShowMark()
	{
		selectMark.SetActive(curType != SelectHeroItemBaseType.Top_Unselect);
	}

	private void OnClick()
	{
		if (mbempty || !mHeroCtrl.CouldSelectHero())
		{
			return;
		}
		OnClickMain();
		ShowMark();
	}

	/// <summary>
	/// A list card picks its hero or drops it again (by hero id); the picker keeps the rules.
	/// </summary>
	protected virtual void OnClickMain()
	{
		if (curType == SelectHeroItemBaseType.Top_Unselect)
		{
			mHeroCtrl.Select(mHero.heroId);
			curType = mHeroCtrl.GetHeroIDList(0).Contains(mHero.heroId) ? SelectHeroItemBaseType.Top_Select_Employ : SelectHeroItemBaseType.Top_Unselect;
		}
		else if (curType == SelectHeroItemBaseType.Top_Select_Employ || curType == SelectHeroItemBaseType.Top_Select_No_Employ)
		{
			mHeroCtrl.UnSelect(mHero.heroId);
			curType = SelectHeroItemBaseType.Top_Unselect;
		}
	}
}
