/*
 * Drives the town page, a Page that shows the player's name, level and portrait, badge and icon
 * visibility, and routes each building or button tap to another page. Most tap handlers share one
 * pattern: read the module's DictModule entry, ask StaticData.isModuleOpen, then either open a
 * page through pageManager or show text 4134 formatted with the entry's OpenPLId and Name. Update
 * polls StaticData every frame, rewrites labels only when their values change, and applies
 * top-icon and tag state whenever the static needRefresh flag is raised. OnEnable scales the page
 * and shows or hides each building by its GameObject name.
 */
using Com.Cyvenex.H1.Net;
using NetWork.Layer;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.DictEnum;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.DbModel;

using System;
using System.Collections;
using System.Collections.Generic;

using UI;
using UnityEngine;
using Com.Game.Module.Widget;

namespace UI
{
public class Town : Page
{
	/// <summary>
	/// Last name and level written to the labels. Update compares them with LoginUserInfo, so label
	/// text is only reassigned on change. currentName starts empty, so the first frame writes any
	/// non-empty name.
	/// </summary>
	public string currentName = string.Empty;
	public UILabel nameLabel;
	public int currentLevel;
	public UILabel levelLabel;
	public UISprite headSprite;
	public GameObject redPoint;
	public GameObject signInTag;
	public GameObject redPointTwo;
	public GameObject redPointThree;
	public GameObject redPointFour;
	public GameObject scrollPanel;
	public GameObject extraTagOne;
	public GameObject extraTagTwo;
	public GameObject wuLinDaHuiClosed;
	public GameObject wuLinDaHuiOpened;
	public GameObject headIcon;
	public GameObject singaporeButton;
	public GameObject channelButton;
	public GameObject storeObject;
	/// <summary>
	/// ResetAllTopIconActive and Update index topIcons from 0 to 5, so it needs at least six
	/// entries. buildings[13] is only touched when the list holds more than 13 items.
	/// </summary>
	public List<GameObject> topIcons = new List<GameObject>();
	public List<GameObject> buildings = new List<GameObject>();
	private float[] topIconX = new float[] { 247f, 351f, 456f, 552f, 658f, 811f };
	private float[] topIconGap = new float[] { 0f, 93f, 90f, 80f, 90f, 130f };
	private float topIconStartX = 237f;
	/// <summary>
	/// Any code can raise this flag. Update consumes it by re-applying top icons and tags and then
	/// clears it, so each raise costs one refresh.
	/// </summary>
	public static bool needRefresh;
	public UIRoot uiRoot;
	/// <summary>
	/// Static, so it is built once on the first OnEnable that meets a named building and is then
	/// shared by every Town instance. It maps a building's GameObject name to the switch case that
	/// decides its visibility.
	/// </summary>
	private static Dictionary<string, int> buildingIndexByName;

	public Town()
	{
	}

	static Town()
	{
	}

	// Use this for initialization
	public void Start()
	{
		// Runs once for the component. DoOpen repeats most of these steps on later opens, but
		// without the task refresh and the panel resize.
		GuideManager.instance.ActionGuide();
		RedPointDisplay.InquiryDisplayRedPoint();
		UITask.RefreshCurrentTask();
		// Stretches the scroll panel to the screen height and to 4 units wider than
		// ScreenAdjust.screenSize.x.
		this.scrollPanel.GetComponent<UIPanel>().SetRect(0f, 0f, ScreenAdjust.screenSize.x + 4f, ScreenAdjust.screenSize.y);
		// The channel button survives only when platformID is 7 and channelUrl is neither null nor
		// empty. Otherwise it is destroyed and the field is set to null, so later code must not
		// use it.
		if (((SDKTools.platformID != 7) || !(StaticData.channelUrl != null)) || !(StaticData.channelUrl != string.Empty))
		{
			UnityEngine.Object.Destroy(this.channelButton);
			this.channelButton = null;
		}
		else
		{
			this.channelButton.SetActive(true);
		}
		SingaporeDoOpen();
		AppstoreAudit();
		// With isPurchase set, the store object is hidden. Otherwise it is shown and the WLDH
		// entrance is given its closed look until RefreshAllTag applies isOpenWuLin.
		if (AppStoreCtrl.isPurchase)
		{
			this.storeObject.SetActive(false);
		}
		else
		{
			this.storeObject.SetActive(true);
			WulindaHuiOpen(false);
		}
	}

	protected override void DoOpen()
	{
		GuideManager.instance.ActionGuide();
		// Clears the first red point before asking again. RefreshAllTag sets it from
		// StaticData.showRedPoint on the next refresh.
		HidddenRedPoint();
		RedPointDisplay.InquiryDisplayRedPoint();
		SingaporeDoOpen();
		AppstoreAudit();
		if (AppStoreCtrl.isPurchase)
		{
			this.storeObject.SetActive(false);
		}
		else
		{
			this.storeObject.SetActive(true);
			WulindaHuiOpen(false);
		}
	}

	/// <summary>
	/// Runs when a page covering this one is removed; only the red-point query is repeated.
	/// </summary>
	public override void OnCoverPageRemove()
	{
		RedPointDisplay.InquiryDisplayRedPoint();
	}

	private void OpenGuide()
	{
	}

	private void HidddenRedPoint()
	{
		this.redPoint.SetActive(false);
	}

	/// <summary>
	/// Copies StaticData flags onto the badges. The extra tags change only while extraTagsEnabled
	/// is true; when it is false they keep whatever state they had. Each extra tag is toggled only
	/// when its active state differs from its flag.
	/// </summary>
	private void RefreshAllTag()
	{
		this.redPoint.SetActive(StaticData.showRedPoint);
		this.signInTag.SetActive(this.CanSignIn());
		this.redPointTwo.SetActive(StaticData.showRedPointTwo);
		this.redPointThree.SetActive(StaticData.showRedPointThree);
		this.redPointFour.SetActive(StaticData.showRedPointFour);
		if (StaticData.extraTagsEnabled)
		{
			if (!this.extraTagOne.activeSelf && StaticData.showExtraTagOne)
			{
				this.extraTagOne.SetActive(true);
			}
			if (this.extraTagOne.activeSelf && !StaticData.showExtraTagOne)
			{
				this.extraTagOne.SetActive(false);
			}
			if (!this.extraTagTwo.activeSelf && StaticData.showExtraTagTwo)
			{
				this.extraTagTwo.SetActive(true);
			}
			if (this.extraTagTwo.activeSelf && !StaticData.showExtraTagTwo)
			{
				this.extraTagTwo.SetActive(false);
			}
		}
		// Runs last, so isOpenWuLin overrides the closed look that Start or DoOpen set.
		this.WulindaHuiOpen(StaticData.isOpenWuLin);
	}

	private void ResetAllTopIconActive()
	{
		this.topIcons[0].SetActive(true);
		this.topIcons[1].SetActive(true);
		this.topIcons[2].SetActive(!StaticData.topIconTwoHidden);
		// Icon 3 shows only while rechargeTotal is zero or less. For example, 0 shows it and 6
		// hides it.
		this.topIcons[3].SetActive(StaticData.LoginUserInfo.rechargeTotal <= 0 || false);
		this.topIcons[4].SetActive(StaticData.extraTagsEnabled);
		this.topIcons[5].SetActive(StaticData.showTopIconFive);
	}

	// Update is called once per frame
	public void Update()
	{
		// Each value is compared with the cached copy first, so an unchanged name, level or
		// portrait costs no widget write.
		if (this.currentName != StaticData.LoginUserInfo.name)
		{
			this.currentName = StaticData.LoginUserInfo.name;
			this.nameLabel.text = this.currentName;
		}
		if (this.currentLevel != StaticData.LoginUserInfo.localLevel)
		{
			this.currentLevel = StaticData.LoginUserInfo.localLevel;
			this.levelLabel.text = this.currentLevel.ToString();
		}
		if (this.headSprite.spriteName != StaticData.LoginUserInfo.headPhotoResourceName)
		{
			this.headSprite.spriteName = StaticData.LoginUserInfo.headPhotoResourceName;
		}
		if (Town.needRefresh)
		{
			this.ResetAllTopIconActive();
			this.RefreshAllTag();
			Town.needRefresh = false;
		}
		// This runs every frame after the refresh. With isPurchase set, icons 2 and 3 and building
		// 13 stay hidden even though ResetAllTopIconActive turned them on.
		if (AppStoreCtrl.isPurchase)
		{
			this.topIcons[2].SetActive(false);
			this.topIcons[3].SetActive(false);
			if (this.buildings.Count > 13)
			{
				this.buildings[13].SetActive(false);
			}
		}
	}

	/// <summary>
	/// signInType 0 always allows sign-in and type 2 never does. Type 1 needs a nonzero vipLevel at
	/// or above the VIP level of signInDatas[signInIndex], and that level must be above 0;
	/// signInIndex must be in range. Any other type returns false. Example: type 1, player VIP 3
	/// and entry level 2 give true; entry level 0 gives false.
	/// </summary>
	public bool CanSignIn()
	{
		if (StaticData.signInType == 2)
		{
			return false;
		}
		else if (StaticData.signInType == 1)
		{
			if (StaticData.LoginUserInfo.vipLevel != 0 && StaticData.LoginUserInfo.vipLevel >= DictVIPDataBlo.GetVIPLevelById(StaticData.signInDatas[StaticData.signInIndex].VLId) && DictVIPDataBlo.GetVIPLevelById(StaticData.signInDatas[StaticData.signInIndex].VLId) > 0)
			{
				return true;
			}
			return false;
		}
		else if (StaticData.signInType == 0)
		{
			return true;
		}
		else
		{
			return false;
		}
	}

	public void OnOpenCrusade()
	{
		UnityEngine.Debug.Log("Crusade");
		// Each handler reads dictModules at the index of the module it checks (the DictModuleEnum
		// value), here LONG_COPY.
		Com.Cyvenex.H1.DbModel.DictModule dictModule = StaticData.dictModules[(int)Com.Cyvenex.H1.DictEnum.DictModuleEnum.LONG_COPY];
		if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.LONG_COPY))
		{
			UI.ExpeditionInfo.AskExpeditionInfo();
		}
		else
		{
			// The locked message is text 4134, with the entry's OpenPLId and Name as the format
			// arguments.
			BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), dictModule.OpenPLId, dictModule.Name));
		}
	}

	public void OnEnchantBtn()
	{
		Com.Cyvenex.H1.DbModel.DictModule dictModule = StaticData.dictModules[(int)Com.Cyvenex.H1.DictEnum.DictModuleEnum.ENCHANT];
		if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.ENCHANT))
		{
			pageManager.OpenPage("EnchantPage", string.Empty);
		}
		else
		{
			BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), dictModule.OpenPLId, dictModule.Name));
		}
	}

	public void OnBattleBtn()
	{
		Com.Cyvenex.H1.DbModel.DictModule dictModule = StaticData.dictModules[(int)Com.Cyvenex.H1.DictEnum.DictModuleEnum.COPY];
		if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.COPY))
		{
			pageManager.OpenPage("SelectMap2", UI.SelectMap.GetOptionDefault());
		}
		else
		{
			BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), dictModule.OpenPLId, dictModule.Name));
		}
	}

	public void OnSgzxBattleBtn()
	{
		UnityEngine.Debug.Log("SgzxBattle");
		Com.Cyvenex.H1.DbModel.DictModule dictModule = StaticData.dictModules[(int)Com.Cyvenex.H1.DictEnum.DictModuleEnum.TIME_COPY];
		if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.TIME_COPY))
		{
			pageManager.OpenPage("SelectTaohua", UI.SelectSpeBase.GetDefault());
		}
		else
		{
			BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), dictModule.OpenPLId, dictModule.Name));
		}
	}

	public void OnYxslBattleBtn()
	{
		UnityEngine.Debug.Log("YxslBattle");
		Com.Cyvenex.H1.DbModel.DictModule dictModule = StaticData.dictModules[(int)Com.Cyvenex.H1.DictEnum.DictModuleEnum.HERO_COPY];
		if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.HERO_COPY))
		{
			pageManager.OpenPage("SelectZongmen", UI.SelectSpeBase.GetDefault());
		}
		else
		{
			BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), dictModule.OpenPLId, dictModule.Name));
		}
	}

	public void OnMailBtn()
	{
		UnityEngine.Debug.Log("Open Mail !!");
		Com.Cyvenex.H1.DbModel.DictModule dictModule = StaticData.dictModules[(int)Com.Cyvenex.H1.DictEnum.DictModuleEnum.MAIL];
		if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.MAIL))
		{
			pageManager.OpenPage("MailBox", string.Empty);
		}
		else
		{
			BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), dictModule.OpenPLId, dictModule.Name));
		}
	}

	public void ShowPulish()
	{
	}

	public void OnNormalShop()
	{
		UnityEngine.Debug.Log("Open Shop !!");
		// Gated by a guide limit, not by a module. The shop opens only when GetUserGuideLimit(2,
		// 8) returns a limit with ClassId 3 whose chapter, allChapters[ObjId], has passType
		// NORMAL_COPY_NEW or NORMAL_COPY_PASS. A null limit or any other class shows text 1256.
		bool isSubCopyOpen = false;
		Com.Cyvenex.H1.DbModel.DictUserGuideLimit userGuideLimit = DictUserGuideBlo.GetUserGuideLimit(2, 8);
		if (userGuideLimit != null && userGuideLimit.ClassId == 3)
		{
			if (StaticData.allChapters[userGuideLimit.ObjId].passType == SubCopyType.NORMAL_COPY_NEW || StaticData.allChapters[userGuideLimit.ObjId].passType == SubCopyType.NORMAL_COPY_PASS)
			{
				isSubCopyOpen = true;
			}
		}
		if (!isSubCopyOpen)
		{
			BoxManager.CreateMsgBox(LanguageTools.GetText(1256));
		}
		else
		{
			pageManager.OpenPage("Shop_Normal", ShopBase.GetOption(10));
		}
	}

	public void OnOpenActivity()
	{
		pageManager.OpenPage("ActivityWindow", string.Empty);
	}

	public void OnOpenSignIn()
	{
		UnityEngine.Debug.Log("Open Sign In");
		Com.Cyvenex.H1.DbModel.DictModule dictModule = StaticData.dictModules[(int)Com.Cyvenex.H1.DictEnum.DictModuleEnum.SIGN];
		if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.SIGN))
		{
			pageManager.OpenPage("SignIn", string.Empty);
		}
		else
		{
			BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), dictModule.OpenPLId, dictModule.Name));
		}
	}

	public void OnOpenPvp()
	{
		UnityEngine.Debug.Log("On Open Pvp");
		Com.Cyvenex.H1.DbModel.DictModule dictModule = StaticData.dictModules[(int)Com.Cyvenex.H1.DictEnum.DictModuleEnum.ARENA];
		if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.ARENA))
		{
			pageManager.OpenPage("Pvp", string.Empty);
		}
		else
		{
			BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), dictModule.OpenPLId, dictModule.Name));
		}
	}

	public void OnLottery()
	{
		Com.Cyvenex.H1.DbModel.DictModule dictModule = StaticData.dictModules[(int)Com.Cyvenex.H1.DictEnum.DictModuleEnum.LOTTERY];
		if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.LOTTERY))
		{
			pageManager.OpenPage("LotteryUI", string.Empty);
		}
		else
		{
			BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), dictModule.OpenPLId, dictModule.Name));
		}
	}

	public void OnLogin()
	{
	}

	public void OnOpenSetting()
	{
		pageManager.OpenPage("UserSetting", string.Empty);
	}

	public void OnFirstRecharge()
	{
		// Goes through the PageManager singleton, not the pageManager field.
		UI.PageManager.GetInstance().OpenPage("FirstChargePage", string.Empty);
	}

	public void OnRecharge()
	{
		Com.Cyvenex.H1.DbModel.DictModule dictModule = StaticData.dictModules[(int)Com.Cyvenex.H1.DictEnum.DictModuleEnum.RECHARGE];
		if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.RECHARGE))
		{
			pageManager.OpenPage("ChargePage", "type=0&issildershow=1&istopbarshow=1");
		}
		else
		{
			BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), dictModule.OpenPLId, dictModule.Name));
		}
	}

	public void OnOpenGumu()
	{
		Com.Cyvenex.H1.DbModel.DictModule dictModule = StaticData.dictModules[(int)Com.Cyvenex.H1.DictEnum.DictModuleEnum.MINE];
		if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.MINE))
		{
			pageManager.OpenPage("Gumu", string.Empty);
		}
		else
		{
			BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), dictModule.OpenPLId, dictModule.Name));
		}
	}

	public void OnOpenMenpai()
	{
		Com.Cyvenex.H1.DbModel.DictModule dictModule = StaticData.dictModules[(int)Com.Cyvenex.H1.DictEnum.DictModuleEnum.GROUP];
		if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.GROUP))
		{
			// The group page is not opened here. It opens from AskMyUnionInfoCallBack once the
			// union info reply arrives.
			UI.UnionData.AskMyUnionInfo(new HttpHandler(AskMyUnionInfoCallBack));
		}
		else
		{
			BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), dictModule.OpenPLId, dictModule.Name));
		}
	}

	public static void AskMyUnionInfoCallBack(Packet msg, bool isSucceed)
	{
		// Only a successful reply does anything; on failure no page opens. The join time is
		// converted with Java2CSTime, so JoinTime must hold a value. isHaveUion equal to 1 picks
		// the with-union show data; any other value picks the no-union data.
		if (isSucceed)
		{
			SCAskUnionInfo sCAskUnionInfo = (SCAskUnionInfo)msg.PBody;
			Com.Cyvenex.H1.DbModel.InstUnionPlayer instUnionPlayer = ProtoToModel.toInstUnionPlayer(sCAskUnionInfo.myUnionPlayer);
			StaticData.unionData.unionEnterTime = ServerTimerTool.Java2CSTime(instUnionPlayer.JoinTime.Value);
			if (sCAskUnionInfo.isHaveUion == 1)
			{
				StaticData.unionData.SetUnionData(sCAskUnionInfo.unionShow);
			}
			else
			{
				StaticData.unionData.SetUnionData(sCAskUnionInfo.noUnionShow);
			}
			// worshipStr needs at least two '|' parts, and the first must be numeric. Example:
			// "2|1" gives 2 worship times with isWorshiped true, and "2|0" gives false.
			string[] array = sCAskUnionInfo.worshipStr.Split(new char[]
			{
				'|'
			});
			int worshipCount = Convert.ToInt32(array[0]);
			bool isWorshiped = !(array[1] == "0") || false;
			StaticData.unionData.haveWorshipTimes = worshipCount;
			StaticData.unionData.isWorshiped = isWorshiped;
			UI.PageManager.GetInstance().OpenPage("GroupPage", string.Empty);
		}
	}

	/// <summary>
	/// The log runs after the check, so it is written whether or not the page opened.
	/// </summary>
	public void OnOpenWuLinDaHui()
	{
		Com.Cyvenex.H1.DbModel.DictModule dictModule = StaticData.dictModules[(int)Com.Cyvenex.H1.DictEnum.DictModuleEnum.WLDH];
		if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.WLDH))
		{
			pageManager.OpenPage("ArenaPage", string.Empty);
		}
		else
		{
			BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), dictModule.OpenPLId, dictModule.Name));
		}
		UnityEngine.Debug.Log("click wulindahui ");
	}

	/// <summary>
	/// Shows exactly one of the closed and opened WLDH objects.
	/// </summary>
	public void WulindaHuiOpen(bool isOpen)
	{
		UnityEngine.Debug.Log("[DEBUG] wu lin da hui is open:" + isOpen);
		this.wuLinDaHuiClosed.SetActive(!isOpen);
		this.wuLinDaHuiOpened.SetActive(isOpen);
	}

	public void OnOpenQiZhenGe()
	{
		Com.Cyvenex.H1.DbModel.DictModule dictModule = StaticData.dictModules[(int)Com.Cyvenex.H1.DictEnum.DictModuleEnum.SHOP_LEVEL3];
		// Opens when the module is open, or when shop 15 exists with an endTime later than
		// ServerTimerTool.US_1970, even while the module is closed.
		if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.SHOP_LEVEL3) || (StaticData.shopInfos.ContainsKey(15) && StaticData.shopInfos[15].endTime != null && StaticData.shopInfos[15].endTime != null && ServerTimerTool.US_1970 < StaticData.shopInfos[15].endTime))
		{
			pageManager.OpenPage("Shop_BlackMarket", ShopBase.GetOption(15));
		}
		else
		{
			BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), dictModule.OpenPLId, dictModule.Name));
		}
	}

	public void OnOpenMysterious()
	{
		UnityEngine.Debug.Log("神秘商人");
		Com.Cyvenex.H1.DbModel.DictModule dictModule = StaticData.dictModules[(int)Com.Cyvenex.H1.DictEnum.DictModuleEnum.SHOP_LEVEL2];
		// Same rule as OnOpenQiZhenGe, but with SHOP_LEVEL2 and shop 14.
		if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.SHOP_LEVEL2) || (StaticData.shopInfos.ContainsKey(14) && StaticData.shopInfos[14].endTime != null && StaticData.shopInfos[14].endTime != null && ServerTimerTool.US_1970 < StaticData.shopInfos[14].endTime))
		{
			pageManager.OpenPage("Shop_Goblin", ShopBase.GetOption(14));
		}
		else
		{
			BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), dictModule.OpenPLId, dictModule.Name));
		}
	}

	public void OnOpenLevelPresent()
	{
		pageManager.OpenPage("LevelPresentPage", string.Empty);
	}

	public void OnOpenWorldBossPage()
	{
		Com.Cyvenex.H1.DbModel.DictModule dictModule = StaticData.dictModules[(int)Com.Cyvenex.H1.DictEnum.DictModuleEnum.WB];
		if (StaticData.isModuleOpen(Com.Cyvenex.H1.DictEnum.DictModuleEnum.WB))
		{
			pageManager.OpenPage("WorldBossPage", string.Empty);
		}
		else
		{
			BoxManager.CreateMsgBox(string.Format(LanguageTools.GetText(4134), dictModule.OpenPLId, dictModule.Name));
		}
	}

	public void OnEnable()
	{
		// Scales the page uniformly by the ideal width over 720. For example, an ideal width of
		// 1080 gives 1.5 on each axis.
		float num = ScreenAdjust.m_WindowIdealCoordinateWidth / 720f;
		base.transform.localScale = new Vector3(num, num, num);
		// Each building whose name is in buildingIndexByName is shown or hidden by isModuleShow
		// for its module; null names and names outside the map keep their state. Cases 7 and 9
		// also show while shop 15 or shop 14 has an endTime after US_1970, matching OnOpenQiZhenGe
		// and OnOpenMysterious.
		foreach (GameObject gameObject in this.buildings)
		{
			int num2;
			string name = gameObject.name;
			if (name != null)
			{
				if (Town.buildingIndexByName == null)
				{
					Dictionary<string, int> dictionary = new Dictionary<string, int>(16);
					dictionary.Add("feige", 0);
					dictionary.Add("gumu", 1);
					dictionary.Add("huanshanlunjian", 2);
					dictionary.Add("jianghu", 3);
					dictionary.Add("jinglian", 4);
					dictionary.Add("juxianzhuang", 5);
					dictionary.Add("menpai", 6);
					dictionary.Add("qizhenge", 7);
					dictionary.Add("shangdian", 8);
					dictionary.Add("shenmishangdian", 9);
					dictionary.Add("taohuadao", 10);
					dictionary.Add("zongmenjindi", 11);
					dictionary.Add("xuezhanwulin", 12);
					dictionary.Add("chongzhi", 13);
					dictionary.Add("qiandao", 14);
					dictionary.Add("wulindahui", 15);
					Town.buildingIndexByName = dictionary;
				}
				if (Town.buildingIndexByName.TryGetValue(name, out num2))
				{
					switch (num2)
					{
						case 0:
							gameObject.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.MAIL));
							break;
						case 1:
							gameObject.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.MINE));
							break;
						case 2:
							gameObject.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.ARENA));
							break;
						case 3:
							gameObject.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.COPY));
							break;
						case 4:
							gameObject.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.ENCHANT));
							break;
						case 5:
							gameObject.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.LOTTERY));
							break;
						case 6:
							gameObject.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.GROUP));
							break;
						case 7:
							bool flag = StaticData.shopInfos.ContainsKey(15) && StaticData.shopInfos[15].endTime != null && StaticData.shopInfos[15].endTime != null && ServerTimerTool.US_1970 < StaticData.shopInfos[15].endTime;
							gameObject.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.SHOP_LEVEL3) || flag);
							break;
						case 8:
							gameObject.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.SHOP_LEVEL1));
							break;
						case 9:
							flag = (StaticData.shopInfos.ContainsKey(14) && StaticData.shopInfos[14].endTime != null && StaticData.shopInfos[14].endTime != null && ServerTimerTool.US_1970 < StaticData.shopInfos[14].endTime);
							gameObject.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.SHOP_LEVEL2) || flag);
							break;
						case 10:
							gameObject.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.TIME_COPY));
							break;
						case 11:
							gameObject.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.HERO_COPY));
							break;
						case 12:
							gameObject.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.LONG_COPY));
							break;
						case 13:
							gameObject.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.RECHARGE));
							break;
						case 14:
							gameObject.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.SIGN));
							break;
						case 15:
							gameObject.SetActive(StaticData.isModuleShow(Com.Cyvenex.H1.DictEnum.DictModuleEnum.WLDH));
							break;
					}
				}
			}
		}
		// The coroutine hides the head icon and shows it again after one frame.
		base.StartCoroutine(this.ShowHeadIcon());
	}

	private IEnumerator ShowHeadIcon()
	{
		this.headIcon.SetActive(false);
		yield return 1;
		this.headIcon.SetActive(true);
	}

	private void OnDisable()
	{
	}

	private void SingaporeDoOpen()
	{
		// The button shows on platform 48, or on platform 49 while isPurchase is false; every
		// other case hides it.
		if ((SDKTools.platformID == 49 && !AppStoreCtrl.isPurchase) || SDKTools.platformID == 48)
		{
			this.singaporeButton.SetActive(true);
			return;
		}
		this.singaporeButton.SetActive(false);
	}

	public void SingaporeFunc()
	{
		// Hands off to the SDK call named openUrl; no URL is passed from here.
		SDKTools.Call("openUrl");
	}

	private void AppstoreAudit()
	{
	}

	/// <summary>
	/// The mission window's daily list (option type=0) and its story list (type=1).
	/// </summary>
	public void OnOpenDailyMission()
	{
		pageManager.OpenPage("MissionWindow", "type=0");
	}

	public void OnOpenStoryMission()
	{
		pageManager.OpenPage("MissionWindow", "type=1");
	}

	public void OnOpenBag()
	{
		pageManager.OpenPage("BagList", "GoodType=0");
	}

	public void OnOpenHeroList()
	{
		pageManager.OpenPage("HeroList", string.Empty);
	}
}
}
