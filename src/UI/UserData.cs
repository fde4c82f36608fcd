/*
 * Keeps the logged-in player's client-side state and a bitmask-driven guide record. UserData is
 * filled by SetData(InstPlayer) and then SetData(InstPlayerEconomy); SetLastPowerTime comes after
 * them, because its Countdown takes the staminaLimit and localPower set there, and currentPower,
 * AddPower and AddExp all read that Countdown. Stamina and skill points are live values held in
 * Countdown objects, while currencies are plain fields changed by the Add, Sub and Cost methods.
 * The static handlers act on StaticData.LoginUserInfo and other shared StaticData entries rather
 * than on an instance. UIUserGuide turns its level id into per-level flags and back.
 */
using UnityEngine;
using System.Collections.Generic;
using  Com.Cyvenex.H1.DbModel;
using  Com.Cyvenex.H1.Blo;
using  Com.Cyvenex.H1.Communication;
using  Com.Cyvenex.H1.DictEnum;
using System;
using Com.Game.Module.Widget;

namespace UI
{
	/// <summary>
	/// Holds a guide's action trigger and level trigger; leveiId is a bitmask whose bit 2^i becomes
	/// showOnLevelList[i], for i from 0 to 14.
	/// </summary>
	public class UIUserGuide
	{
		/// <summary>
		/// The level id is decoded into showOnLevelList at once, so the flags match leveiId from
		/// the start.
		/// </summary>
		public UIUserGuide(int value,bool isShow,int levelId,bool isShowLevel  )
		{
			this.trigger = new ActionTrigger(value, isShow);
			this.levelTrigger = new LevelTrigger( levelId,isShowLevel);

			GenerateBoolFromLevelId();
			
		}
		
		/// <summary>
		/// The copy takes only the two triggers; its showOnLevelList stays all false and isChanged
		/// false until SetCallResult decodes a level id.
		/// </summary>
		public UIUserGuide(UIUserGuide src)
		{
			this.trigger = new ActionTrigger(src.trigger.inValue,src.trigger.isShow);
			this.levelTrigger = new LevelTrigger(src.levelTrigger.leveiId,src.levelTrigger.isShow);
		}
		
		public class ActionTrigger
		{
			public ActionTrigger(int val,bool  show)
			{
				this.inValue = val;
				this.isShow = show;
			}
			public int inValue;
			public bool isShow;
		}
		
		
		public class LevelTrigger
		{
			public LevelTrigger( int lId ,bool bShow)
			{
				this.leveiId = lId;
				this.isShow = bShow;
			}
			
			public int leveiId;
			public bool isShow;
		}
		
		public ActionTrigger trigger;
		public LevelTrigger levelTrigger;
		public bool isChanged  = false;
		//人物升到对应级数显示对应新功能
		public bool[] showOnLevelList = new bool[15];
		/// <summary>
		/// Both converters read entry i+1 for showOnLevelList[i], so flag 3 pairs with 8.
		/// </summary>
		public int[] levelIdBinary = new int[ ] {0,1,2, 4, 8, 16,32, 64,128, 256, 512, 1024,
			2048, 4096, 8192, 16384, 32768, 65536};
		//由等级ID设置对应的等级开启状态
		private void GenerateBoolFromLevelId()
		{
			for(int i = 0;i<showOnLevelList.Length;i++)
			{
				showOnLevelList[i] = false;
			}
			
			for( int i =0 ; i<showOnLevelList.Length; i++ )
			{
				if ((levelTrigger.leveiId & levelIdBinary[i + 1]) > 0)
				{
					showOnLevelList[i] = true;
				}
				else
				{
					showOnLevelList[i] = false;
				}
			}
		}
		// 将每一个等级的开启状态生成每一等级id
		public int GenerateLevelIdFromBool()
		{
			int val = 0;
			for (int i = 0; i < showOnLevelList.Length; i++)
			{
				if (showOnLevelList[i])
				{
					val |= levelIdBinary[i + 1];
				}
				else
				{
					val |= 0;
				}
			}
			
			return val;
		}

		/// <summary>
		/// Overwrites any flags marked by SetIsShowed, since the flags are rebuilt from the new
		/// level id.
		/// </summary>
		public void SetCallResult(int trigger, int levelTrigger)
		{
			this.trigger.inValue = trigger;
			this.levelTrigger.leveiId = levelTrigger;
			GenerateBoolFromLevelId();
		}
		/// <summary>
		/// The index must lie between 0 and 14, or the array access throws.
		/// </summary>
		public void SetIsShowed(int index)
		{
			showOnLevelList[index] = true;
			isChanged = true;
		}

		/// <summary>
		/// The guide is done once its action trigger no longer asks to be shown.
		/// </summary>
		public bool IsGuideComplete
		{
			get { return !trigger.isShow; }
		}

	}
}

public class UserData
{
	/// <summary>
	/// Passed as the first Countdown argument: powerTotalSec for stamina, skillTotalSec for skill
	/// points.
	/// </summary>
	public const float powerTotalSec = 360f;
	public const float skillTotalSec = 300f;

	public long playerId;
	public string name;
	public int headPhotoId;
	public string headPhotoResourceName;
	public int userProtectType;
	public string account;
	public string macAddr;
	public string serverConfigDataHashMd5;
	public bool isNewPlayer;
	public int localLevel;
	public int localLevelMax;
	public int localExp;
	public int levelUpExp;
	/// <summary>
	/// Cached stamina; the live value sits in countDownPower and is copied here on each read or
	/// write of currentPower.
	/// </summary>
	private int localPower;
	public int staminaLimit;
	public int localMoney;
	public int localGold;
	public int friendLimit;
	public int vipLevel;
	public int remainSkillUpgradePoint;
	public int vipLevelExpLimit;
	public int vipLevelLimit;
	public int stamina;
	public UI.UIUserGuide userGuide;
	public int localSkillLevel;
	public string channel;
	private int skillUpgradeCount;
	/// <summary>
	/// Set only as a side effect of reading remainSkillCount.
	/// </summary>
	private int skillSurplusSeconds;
	public Countdown countDownSkill;
	public int forceUseCount;
	public int skillBuyChance;
	public int localSkillEachBuyNum;
	public int[] buyCostList;
	public int buyLearnSkillPointFunctionOpenLevel;
	public int actionPointPerBuy;
	public int yzMoney;
	public int contribution;
	public int actionPoints;
	public string contributionInfo;
	public int pvpMoney;
	public Countdown countDownPower;
	public int goldFingerUseCount;
	public int goldFingerMaxCount;
	public int goldFingerBuyCount;
	public long lastGoldFingerTime;
	public int levelUpPowerReward;
	public int lastSelectIndex = -1;
	//首充和月卡的状态
	public int firstPayStatus;
	//充值的钻石总数
	public int rechargeTotal;
	//今天买的竞技场次数
	public int VipArenaBuyTime;
	//剩余的任务刷新次数
	public int refreshTaskCount;

	public bool isVipMax
	{
		get
		{
			if (vipLevel >= vipLevelLimit)
			{
				return true;
			}
			return false;
		}
	}

	/// <summary>
	/// Each read calls RefheshSurplusTime, adds the returned addCount to the stored points and
	/// records the seconds left, so reading changes state; the setter writes the same value into
	/// the Countdown so the two stay in step.
	/// </summary>
	public int remainSkillCount
	{
		get
		{
			int addCount;
			skillSurplusSeconds = (int)countDownSkill.RefheshSurplusTime(out addCount);
			skillUpgradeCount += addCount;
			return skillUpgradeCount;
		}
		set
		{
			countDownSkill.currentValue = value;
			skillUpgradeCount = value;
		}
	}

	/// <summary>
	/// Formats the seconds from the last remainSkillCount read, e.g. 125 gives 02:05; it does not
	/// refresh the timer.
	/// </summary>
	public string skillSurplusTimeText
	{
		get
		{
			int minutes = skillSurplusSeconds / 60;
			int seconds = skillSurplusSeconds % 60;
			return minutes.ToString("00") + ":" + seconds.ToString("00");
		}
	}

	public bool canBuySkillChance
	{
		get
		{
			return skillBuyChance > 0;
		}
	}

    /// <summary>
    /// Order matters: vipLevel comes before the VIP-based limits, forceUseCount and
    /// skillUpgradeCount come before SetLastSkillTime builds countDownSkill from them, and
    /// localPower is set before RefreshLevelData resets an existing power timer.
    /// </summary>
    public void SetData(InstPlayer data)
    {
		playerId = data.PId; 
		name = data.NickName; 
		headPhotoId  = data.HPId; 
        headPhotoResourceName = DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(data.HPId);	
		macAddr   = data.DeviceKey; 
		serverConfigDataHashMd5   = data.ServerConfigDataHashMd5; 
		isNewPlayer  = data.IsNewPlayer; 
		localPower = data.CurrentPower;  
        vipLevelLimit = DictVipLevelBlo.GetAllVip().Count - 1;
        vipLevel = DictVIPDataBlo.GetVIPLevelById(data.VLId);
        if (vipLevel >= vipLevelLimit)
        {
            vipLevelExpLimit = -1;
        }
        else
        {
            vipLevelExpLimit = DictVIPDataBlo.GetVIPLevelUpMaxById( vipLevel );
        }
        skillUpgradeCount = data.SkillPointNum;
		forceUseCount = DictVIPDataBlo.GetUpgradeSkillMaxNumByVIPLevel(vipLevel);
		skillBuyChance = DictVIPDataBlo.GetUpgradeSkillBuyChanceByVIPLevel(vipLevel);
		buyLearnSkillPointFunctionOpenLevel = DictVIPDataBlo.GetBuySkillPointFunctionOpenLevel();
		SetLastSkillTime(data.CycSkillPointTime);  
		localLevel = data.PLId;     
		localExp = data.PCurrentExp;      
		RefreshLevelData(localLevel);
		localLevelMax = DictPlayerLevelBlo.GetPlayerMaxLevel();
		goldFingerMaxCount = DictVIPDataBlo.GetGoldFingleMaxCountByVIPLevel(vipLevel);
		lastGoldFingerTime = data.LastGoldFingerTime.Value;
	}
    /// <summary>
    /// localMoney takes Gold and localGold takes Ruby; a missing Ruby value keeps the earlier
    /// localGold.
    /// </summary>
    public void SetData(InstPlayerEconomy data)
    {
        {
            localMoney = data.Gold;
        }
        
		if (data.Ruby.HasValue)
		{
			localGold = data.Ruby.Value;
		}
		localSkillLevel = data.LearnSkillPoint.Value;
		pvpMoney = data.PVPPoint;
		contributionInfo = data.ContributionInfo;
		contribution = data.GuildMoney;
		yzMoney = data.YZMoney;
		rechargeTotal = data.RechargeRuby;
		remainSkillUpgradePoint = localSkillLevel;
		actionPoints =  data.WorldBossMoney;
	}
    

	/// <summary>
	/// Replaces any earlier timer with one whose maximum is staminaLimit and whose current value is
	/// localPower.
	/// </summary>
	public void SetLastPowerTime(long stamina)
	{
		countDownPower = new Countdown(UserData.powerTotalSec, stamina, staminaLimit, localPower);
    }

	public void SetLastSkillTime(long lastTime)
	{
		countDownSkill = new Countdown(UserData.skillTotalSec, lastTime , forceUseCount, skillUpgradeCount);
	}

	public void SetBuySkillNum(int num)
	{
		localSkillEachBuyNum = num;
	}
    public void SetBuySkillPointPerNum(string num)
    {
        actionPointPerBuy = System.Convert.ToInt32(num);
    }
	/// <summary>
	/// Example: "10|20|50" gives {10, 20, 50}; a non-numeric piece, an empty string included, makes
	/// Convert.ToInt32 throw a FormatException.
	/// </summary>
	public void SetBuySkillCost(string strCost)
	{
		string[] strs = strCost.Split('|');
		buyCostList = new int[strs.Length];
		int i = 0;
		foreach ( string costitem in strs)
		{
			buyCostList[i++] = System.Convert.ToInt32(costitem);
		}
	}

	/// <summary>
	/// An unparseable strLv leaves localLevelMax as it was.
	/// </summary>
	public void SetLevLimit( string strLv )
	{
		int lv = 0;
		bool bFinded =  int.TryParse(strLv, out lv);
		if (bFinded)
		{
			localLevelMax = lv;
		}
		
	}

	/// <summary>
	/// Price is the table entry at the number of purchases so far, or the last entry past the end;
	/// with {10, 20, 50}, the fourth purchase at rate 0.8 costs (int)(50 * 0.8) = 40. The table and
	/// count are read from StaticData.LoginUserInfo, while rubies, count and points change on this
	/// instance.
	/// </summary>
	public void BuySkillUpgradeChance(double rate)
	{
		int cost = 0;
		if (StaticData.LoginUserInfo.buyCostList.Length > StaticData.LoginUserInfo.localSkillEachBuyNum)
		{
			cost = StaticData.LoginUserInfo.buyCostList[StaticData.LoginUserInfo.localSkillEachBuyNum];
		}
		else
		{
			cost = StaticData.LoginUserInfo.buyCostList[StaticData.LoginUserInfo.buyCostList.Length - 1];
		}
		cost = (int)(cost * rate);
		// When AddRuby fails, nothing is bought and no points are granted.
		if (!AddRuby(-cost))
		{
			return;
		}
		localSkillEachBuyNum++;
		// The get applies accrued points before 10 more are stored.
		remainSkillCount += 10;
	}

	public void SkillUpgrade()
	{
		remainSkillCount--;
	}

	public void AddWorldBossMoney(int num)
	{
		actionPoints += num;
	}

	public void AddYZMoney(int num)
	{
		yzMoney += num;
	}

	/// <summary>
	/// No floor here; SubMoney is the checked version.
	/// </summary>
	public void AddMoney(int num)
	{
		Debug.Log("Add Money:" + num);
		localMoney += num;
	}

	public void AddPvpMoney(int num)
	{
		pvpMoney += num;
	}

	/// <summary>
	/// A short balance, e.g. 30 against 40, returns false and leaves localMoney unchanged.
	/// </summary>
	public bool SubMoney(int num)
	{
		if (localMoney < num)
		{
			return false;
		}
		localMoney -= num;
		return true;
	}

	public int GetMoney()
	{
		return localMoney;
	}

	/// <summary>
	/// countDownPower must exist, from SetLastPowerTime, before either accessor is used.
	/// </summary>
	public int currentPower
	{
		get
		{
			localPower = countDownPower.currentValue;
			return localPower;
		}
		set
		{
			localPower = value;
			countDownPower.currentValue = value;
		}
	}

	/// <summary>
	/// With 30 rubies, AddRuby(-40) returns false and changes nothing.
	/// </summary>
	public bool AddRuby(int num)
	{
		if (localGold + num < 0)
		{
			return false;
		}
		localGold += num;
		return true;
	}

	public void AddPower(int num)
	{
		currentPower += num;
	}

	/// <summary>
	/// When the stamina timer exists, its current value is reset to localPower and its maximum to
	/// the new staminaLimit.
	/// </summary>
	public void RefreshLevelData(int level)
	{
		localLevel = level;
		DictPlayerLevel levelData = DictPlayerLevelBlo.GetPlayerLevelData(level);
		staminaLimit = levelData.Power;
		levelUpExp = levelData.LevUpExp;
		friendLimit = levelData.FriendLimit;
		levelUpPowerReward = levelData.AddPower.Value;
		if (countDownPower != null)
		{
			countDownPower.ResetCurrentAndMax(localPower, staminaLimit);
		}
	}

	/// <summary>
	/// Example: at level 5 with 30 exp and levelUpExp 100, adding 250 gives 280, then 180 at level
	/// 6, and if level 6 needs 150, level 7 with 30; each step adds the power reward of the level
	/// being left. At the max level exp is capped at levelUpExp.
	/// </summary>
	public void AddExp(int exp)
	{
		if (localLevel >= localLevelMax)
		{
			return;
		}
		localExp += exp;
		int oldLevel = localLevel;
		int oldPower = currentPower;
		while (localExp >= levelUpExp)
		{
			if (localLevel >= localLevelMax)
			{
				localExp = levelUpExp;
				break;
			}
			localExp -= levelUpExp;
			currentPower += levelUpPowerReward;
			RefreshLevelData(localLevel += 1);
		}
		// Server values, when both are not -1, override a differing local result and are then
		// reset to -1, so they apply to one call only.
		if (StaticData.serverExp != -1 && StaticData.serverLevel != -1)
		{
			if (localLevel != StaticData.serverLevel || localExp != StaticData.serverExp)
			{
				Debug.LogError("Exp Add Wrong. Mine Level:" + localLevel + " Exp:" + localExp);
				localExp = StaticData.serverExp;
				RefreshLevelData(StaticData.serverLevel);
			}
			StaticData.serverExp = -1;
			StaticData.serverLevel = -1;
		}
		// oldPower was read before the loop, so the window shows stamina before and after the
		// rewards.
		if (oldLevel != localLevel)
		{
			int newLevel = localLevel;
			DictPlayerLevel oldLevelData = DictPlayerLevelBlo.GetPlayerLevelData(oldLevel);
			DictPlayerLevel newLevelData = DictPlayerLevelBlo.GetPlayerLevelData(newLevel);
			List<int> unlockModels = DictUserGuideBlo.GetUnlockUserGuideModelsByLevel(oldLevel, newLevel);
			BoxManager.ShowLevelUpWindow(oldLevel, newLevel, oldPower, currentPower, oldLevelData.Power, newLevelData.Power, oldLevelData.FriendLimit, newLevelData.FriendLimit, unlockModels);
			DataMessageTool.AddMessage(DataMessage.ASK_MISSION_STATUS, null);
		}
		Debug.Log("EXP:" + localExp + "Level:" + localLevel);
	}

	/// <summary>
	/// Has no check of its own: Gold and Ruby are skipped silently when short, other currencies can
	/// go negative and unknown types do nothing, so AssetsEnough comes first.
	/// </summary>
	public void CostAssets(int propType, int count)
	{
		switch ((DictPropEnum)propType)
		{
		case DictPropEnum.Gold:
			SubMoney(count);
			break;
		case DictPropEnum.Ruby:
			AddRuby(-count);
			break;
		case DictPropEnum.PVPPoint:
			AddPvpMoney(-count);
			break;
		case DictPropEnum.YZMoney:
			AddYZMoney(-count);
			break;
		case DictPropEnum.TuMo:
			AddWorldBossMoney(-count);
			break;
		case DictPropEnum.MengZhu:
			ArenaData.mengZhuMoney -= count;
			break;
		}
	}

	public bool AssetsEnough(int propType, int count)
	{
		switch ((DictPropEnum)propType)
		{
		case DictPropEnum.Gold:
			return localMoney >= count;
		case DictPropEnum.Ruby:
			return localGold >= count;
		case DictPropEnum.PVPPoint:
			return pvpMoney >= count;
		case DictPropEnum.YZMoney:
			return yzMoney >= count;
		case DictPropEnum.TuMo:
			return actionPoints >= count;
		case DictPropEnum.MengZhu:
			return ArenaData.mengZhuMoney >= count;
		default:
			return false;
		}
	}

	/// <summary>
	/// Adds the battle reward exp, then money, to the logged-in player and logs the time taken in
	/// milliseconds.
	/// </summary>
	public static void OnBattleOverHandler(object param)
	{
		System.DateTime startTime = System.DateTime.Now;
		int exp = StaticData.battleResult.rewardExp;
		StaticData.LoginUserInfo.AddExp(exp);
		int money = StaticData.battleResult.rewardMoney;
		StaticData.LoginUserInfo.AddMoney(money);
		RedPointDisplay.InquiryDisplayRedPoint();
		System.TimeSpan costTime = System.DateTime.Now - startTime;
		Debug.Log("UserData OnBattleOverHandler Cost Time: " + costTime.TotalMilliseconds);
	}

	/// <summary>
	/// Union, login-user and expedition limits are each recomputed only when that entry is present.
	/// </summary>
	public static void OnVIPLevelChange(object param)
	{
		if (StaticData.unionData != null)
		{
			StaticData.unionData.todayTotalWorshipTimes = DictVIPDataBlo.GetWorShipMaxTimes(StaticData.LoginUserInfo.vipLevel);
		}
		if (StaticData.LoginUserInfo != null)
		{
			StaticData.LoginUserInfo.skillBuyChance = DictVIPDataBlo.GetUpgradeSkillBuyChanceByVIPLevel(StaticData.LoginUserInfo.vipLevel);
			StaticData.LoginUserInfo.forceUseCount = DictVIPDataBlo.GetUpgradeSkillMaxNumByVIPLevel(StaticData.LoginUserInfo.vipLevel);
			StaticData.LoginUserInfo.goldFingerMaxCount = DictVIPDataBlo.GetGoldFingleMaxCountByVIPLevel(StaticData.LoginUserInfo.vipLevel);
		}
		if (StaticData.yuanZhengData != null)
		{
			StaticData.yuanZhengData.totalTimes = DictVIPDataBlo.GetYuanZhengTotalTimesByVIP(StaticData.LoginUserInfo.vipLevel);
		}
		StaticData.mineralMaxCount = DictVIPDataBlo.GetMineralMaxCountByVip(StaticData.LoginUserInfo.vipLevel);
		// The n-th PVP battle bought needs the lowest VIP level whose allowance (prop 63) passes n.
		StaticData.vipArenaBuyCount.Clear();
		// Example: allowances 0, 1, 1, 3 for VIP 0 to 3 give {1, 3, 3}, so entry n is the level
		// for purchase n+1.
		for (int lv = 0; lv <= StaticData.LoginUserInfo.vipLevelLimit; lv++)
		{
			while (StaticData.vipArenaBuyCount.Count < DictVIPDataBlo.GetVipCount(lv, 0, 63))
			{
				StaticData.vipArenaBuyCount.Add(lv);
			}
		}
		// When the new target value is not 0 and the state is neither 2 nor 3, the state becomes 1
		// and TAG_CHANGE with 4 is posted.
		UI.UITask task = UI.UITask.GetPlayerTaskByTaskId(13);
		if (task != null)
		{
			task.taskTargets[0].ValNum = DictVIPDataBlo.GetWipeOutJuanByVIPLevel(StaticData.LoginUserInfo.vipLevel);
			if (task.taskTargets[0].ValNum != 0 && task.taskSate != 2 && task.taskSate != 3)
			{
				task.taskSate = 1;
				DataMessageTool.AddMessage(DataMessage.TAG_CHANGE, 4);
			}
		}
	}

	//月卡剩余天数，-1为没有月卡
	public int DayLifeTime = -1;
	//矿石碎片
	public int PiecesMineral;

	/// <summary>
	/// How many heroes the player owns.
	/// </summary>
	public int HeroCount
	{
		// Recounted on each read.
		get { return UI.UIHero.GetAllHeroData().FindAll(hero => hero.exist).Count; }
	}
}
