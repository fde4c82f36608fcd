using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.DictEnum;
using Com.Cyvenex.H1.Blo;
using UI;
using UnityEngine;

/// <summary>
/// State the whole game shares: the server addresses, the logged-in player and the data the pages
/// and the ticking kits read and fill.
/// </summary>
public class StaticData
{
	#region 服务器地址
	/// <summary>
	/// The login gate, the game server and its HTTP channel all come from the setting
	/// GAME_SERVER_URL (the game server's URL, e.g. http://127.0.0.1:PORT/).
	/// </summary>
	public static string sendAddress = ServerUrl();
	public static string url = ServerUrl();
	public static string httpURL = ServerUrl();

	private static string ServerUrl()
	{
		return Environment.GetEnvironmentVariable("GAME_SERVER_URL");
	}
	#endregion

	#region 玩家数据
	//当前登录的玩家
	public static UserData LoginUserInfo = new UserData();

	//服务器校正的经验和等级，-1为未设置
	public static int serverExp = -1;
	public static int serverLevel = -1;

	//副本次数，按副本ID
	public static Dictionary<int, InstPlayerCopy> playerCopys = new Dictionary<int, InstPlayerCopy>();

	//公会数据
	public static UI.UnionData unionData;

	//远征数据
	public static YuanZhengData yuanZhengData;

	//矿的最大数量（随VIP）
	public static int mineralMaxCount;

	//刚结束的战斗的奖励
	public static BattleResult battleResult = new BattleResult();

	//扩展属性，按属性ID
	public static Dictionary<int, InstPlayerExtendsProp> extendProps = new Dictionary<int, InstPlayerExtendsProp>();

	//开始游戏时服务器返回的数据
	public static Com.Cyvenex.H1.Communication.SCBeginGame VersionInfoSC;

	//资源版本
	public static int ResNewId;
	public static int ResVerId;
	//下载方式（服务器版本号第4段）
	public static int m_iDownType;
	//渠道的链接
	public static string channelUrl;

	//当前场景
	public static SceneType curScene;
	//新手战斗
	public static GuardData guardData = new GuardData();
	public static bool isGuardFinished;

	//背包，按物品ID
	public static OrderDictionary<int, UIEquipment> Goods = new OrderDictionary<int, UIEquipment>();
	//出战的英雄ID
	public static List<int> Camp = new List<int>();

	//功能模块，按模块ID（DictModuleEnum的值）
	public static Dictionary<int, DictModule> dictModules = new Dictionary<int, DictModule>();

	//章节和关卡
	public static OrderDictionary<int, ChapterData> allChapters = new OrderDictionary<int, ChapterData>();
	public static OrderDictionary<int, ChapterData> normalChapters = new OrderDictionary<int, ChapterData>();
	public static OrderDictionary<int, ChapterData> eliteChapters = new OrderDictionary<int, ChapterData>();
	public static OrderDictionary<int, ChapterData> endlessChapters = new OrderDictionary<int, ChapterData>();
	public static OrderDictionary<int, ChapterData> trialChapters = new OrderDictionary<int, ChapterData>();
	public static Dictionary<int, CopyData> CopyDatas = new Dictionary<int, CopyData>();

	//任务
	public static OrderDictionary<int, UITask> dailyTask = new OrderDictionary<int, UITask>();
	public static OrderDictionary<int, UITask> normalTask = new OrderDictionary<int, UITask>();

	//竞技场
	public static int userRank;
	public static int upRank;
	public static int awardRank;
	public static int offcialRankMin;
	public static int OrdinaryCash;
	public static int buyCountNum;
	public static List<int> vipArenaBuyCount = new List<int>();
	public static List<int> defenseHeroList;
	public static PvpRival PvpRivalData;

	//限时商店，按商店ID
	public static Dictionary<int, Com.Cyvenex.H1.Communication.ShopInfo> shopInfos = new Dictionary<int, Com.Cyvenex.H1.Communication.ShopInfo>();

	//签到
	public static int signInType;
	public static int signInIndex;
	public static List<DictSignInReward> signInDatas = new List<DictSignInReward>();

	//主城的提示（红点、礼包、世界BOSS、武林大会），由游戏状态查询设置
	public static bool isGuiding;
	public static bool isAllGift;
	public static bool isGift;
	public static bool isFreeGamble;
	public static bool isCanWorldFight;
	public static bool isOpenWorldFight;
	public static bool isOpenWuLin;
	public static bool isOpenPrestige;
	public static bool isShowArenaRedPoint;
	public static bool isShowMailRedPoint;
	public static bool reInspire;
	public static bool showRedPoint;
	public static bool showRedPointTwo;
	public static bool showRedPointThree;
	public static bool showRedPointFour;
	public static bool showExtraTagOne;
	public static bool showExtraTagTwo;
	public static bool topIconTwoHidden;
	public static bool showTopIconFive;
	public static bool extraTagsEnabled;
	#endregion

	/// <summary>
	/// Whether the player has reached the module's opening level and VIP level.
	/// </summary>
	public static bool isModuleOpen(DictModuleEnum module)
	{
		DictModule dict = dictModules[(int)module];
		return (dict.OpenPLId == null || LoginUserInfo.localLevel >= dict.OpenPLId.Value) && LoginUserInfo.vipLevel >= dict.OpenVLId;
	}

	/// <summary>
	/// Whether the module's entry is shown yet: the player has reached its showing level and VIP level.
	/// </summary>
	public static bool isModuleShow(DictModuleEnum module)
	{
		DictModule dict = dictModules[(int)module];
		return LoginUserInfo.localLevel >= dict.ShowPLId && LoginUserInfo.vipLevel >= dict.ShowVLId;
	}

	/// <summary>
	/// Adds to the bag the goods of each id by its count (a negative count takes away); a goods item
	/// whose count comes to nothing stays with none, as the goods never had do.
	/// </summary>
	public static void AddEquipment(Dictionary<int, int> goods)
	{
		foreach (KeyValuePair<int, int> pair in goods)
		{
			if (!Goods.Contains(pair.Key))
			{
				Goods.Add(pair.Key, new UIEquipment(DictGoodsBlo.GetGoodById(pair.Key)));
			}
			UIEquipment equipment = Goods[pair.Key];
			equipment.count = Math.Max(equipment.count + pair.Value, 0);
		}
	}

	/// <summary>
	/// Keeps the heroes of the camp on this device; a hero id of -1 adds none, it only saves the
	/// camp as it stands.
	/// </summary>
	public static void SaveCamp(int heroId)
	{
		if (heroId != -1 && !Camp.Contains(heroId))
		{
			Camp.Add(heroId);
		}
		PlayerPrefs.SetString("Camp", string.Join(",", Camp));
	}

	/// <summary>
	/// Keeps the player's tasks by task id: those of the DAILY task type apart from the main-line ones.
	/// </summary>
	public static void InitPlayerTasks(List<InstPlayerTask> tasks)
	{
		dailyTask.Clear();
		normalTask.Clear();
		foreach (InstPlayerTask task in tasks)
		{
			UITask uiTask = new UITask(task);
			DictTask dict = DictTaskDataBlo.GetDictTaskById(uiTask.taskId);
			if (dict != null && DictTaskDataBlo.GetTaskTypeByTTId(dict.TTId).StaticName == "DAILY")
			{
				dailyTask.Add(uiTask.taskId, uiTask);
			}
			else
			{
				normalTask.Add(uiTask.taskId, uiTask);
			}
		}
	}

	/// <summary>
	/// Keeps the player's copy records by copy id. With isReset only the records given are
	/// replaced (the daily reset); otherwise they replace all the records kept.
	/// </summary>
	public static void InitCopys(List<InstPlayerCopy> copys, bool isReset)
	{
		if (!isReset)
		{
			playerCopys.Clear();
		}
		foreach (InstPlayerCopy copy in copys)
		{
			playerCopys[copy.CId] = copy;
		}
	}

	/// <summary>
	/// Keeps the player's extended props (daily counters and states) by prop id; a record replaces
	/// the one kept for its prop.
	/// </summary>
	public static void ExtendPropHandle(List<InstPlayerExtendsProp> props)
	{
		foreach (InstPlayerExtendsProp prop in props)
		{
			extendProps[prop.PropId] = prop;
		}
	}

	#region 战斗
	//可以开自动战斗的等级，显示跳过提示的等级
	public static int AUTO_NEED_LEVEL = 5;
	public static int AUTO_MIN_LEVEL = 10;
	//当前副本和战斗
	public static CurrentCopy CURRENT_COPY = new CurrentCopy();
	public static BattleInfo battleInfo = new BattleInfo();
	//双方队伍
	public static List<Battle.CharactorData> ArenaCharactorData = new List<Battle.CharactorData>();
	public static List<Battle.CharactorData> ArenaNPCCharctorData = new List<Battle.CharactorData>();
	//战斗随机种子（回放用同一个）
	public static int battleRandomSeed;
	public static int ReportRandom;
	//每个英雄的输出和承受伤害
	public static List<float> GET_HARM_VALUE = new List<float>();
	public static List<float> LOSE_HARM_VALUE = new List<float>();
	public static bool isAuto;
	//战斗掉落
	public static EquipmentAward EQUIPMENT_AWARD = new EquipmentAward();
	//剧情
	public static StoryDate DictStoryDate = new StoryDate();
	#endregion

	//邮件，按邮件编号
	public static OrderDictionary<int, UIMail> mail_data = new OrderDictionary<int, UIMail>();

	//领取任务奖励时服务器给的英雄经验和玩家经验，-1为未给
	public static int m_HeroExpNum = -1;
	public static int m_PlayerExpNum = -1;

	/// <summary>
	/// The address the scrolling notice (Marquee) asks: the game server's.
	/// </summary>
	public static string error_gate_address = ServerUrl();

	/// <summary>
	/// Keeps the player's mails by mail id, in place of those kept.
	/// </summary>
	public static void InitMail(List<Com.Cyvenex.H1.Communication.DbModel.InstPlayerMailbox> mails)
	{
		mail_data.Clear();
		foreach (Com.Cyvenex.H1.Communication.DbModel.InstPlayerMailbox mail in mails)
		{
			UIMail uiMail = new UIMail(mail);
			mail_data.Add(uiMail.mailId, uiMail);
		}
	}

	/// <summary>
	/// Hands each attachment to its mail; one whose mail is not kept is dropped.
	/// </summary>
	public static void InitMailAnnex(List<Com.Cyvenex.H1.Communication.DbModel.InstPlayerMailAccessory> annexes)
	{
		foreach (Com.Cyvenex.H1.Communication.DbModel.InstPlayerMailAccessory annex in annexes)
		{
			if (mail_data.Contains(annex.PMId))
			{
				mail_data[annex.PMId].mailAnnexes.Add(new UIAnnex(annex));
			}
		}
	}
	//矿战：数据、已搜索的次数
	public static GumuData mineralData;
	public static int searchedMineralCount;
	//预加载的资源个数（预加载时累加）
	public static int preLoadResourceCount;
	//装备刷新标记，-1为无
	public static int isAdvEqRefresh = -1;
	public static int eqEQLvUp = -1;
	//背包页最近一次列出的物品
	public static List<UIEquipment> currentEquipments = new List<UIEquipment>();
	//玩家拥有的英雄（武林大会报名从中选）
	public static List<UIHero> PlayerInCampHeroList
	{
		get { return UIHero.GetAllHeroData().FindAll(hero => hero.exist); }
	}
}
