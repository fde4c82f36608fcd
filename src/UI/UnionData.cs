using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DictEnum;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Communication.DbModel;
using Com.Cyvenex.H1.Communication;
using NetWork;
using NetWork.Layer;
using System.Collections;
using System.Collections.Generic;
using System;
using Hashtable = System.Collections.Hashtable;

namespace UI
{
	
	/// <summary>
	/// Client-side copy of the player's guild state plus static senders for guild requests; each
	/// sender passes the request type and callback to NetManager.SendHttp.
	/// </summary>
	public class UnionData
	{
		public static int MaxMemberNum = 1000; //最大公会人员数
		public static int MaxApplyNum = 32;

		public bool isInUnion = false;
		public UIUnion unionData ;
		public UIUnionMember mineUnionIdentity;
		public List<UIUnionMember> unionMemberList = new List<UIUnionMember>();
		public List<int> unionAuthorizedFunctions = new List<int>();
		public List<UIUnionApply> myApplyList = new List<UIUnionApply>();
		public List<UIUnion> unionList = new List<UIUnion>();

		public int haveWorshipTimes;
		public int todayTotalWorshipTimes;
		public int haveRewardCopper;
		public int worshipNeedVipLevel;

		public int costFeeCopper;
		public int costLotteryRuby;
		public int consumeStaminaFree;
		public int consumeStaminaFee;
		public int consumeStaminaLottery;

		/// <summary>
		/// Starts outside any guild with empty lists and blank union objects; also reads worship
		/// costs from the table once, so later table changes are not picked up.
		/// </summary>
		public UnionData()
		{
			isInUnion = false;
			unionData = new UIUnion();
			mineUnionIdentity = new UIUnionMember();
			unionMemberList.Clear();
			unionAuthorizedFunctions.Clear();
			myApplyList.Clear();
			unionList.Clear();
			searchUnion = new UIUnion();
			haveWorshipTimes = 0;
			InitWorshipCostInfo();
		}

		public bool isVipEnough
		{
			get
			{
				// Compares against the VIP level in StaticData.LoginUserInfo, so LoginUserInfo must be set
				// before this is read.
				return StaticData.LoginUserInfo.vipLevel >= worshipNeedVipLevel;
			}
		}

		/// <summary>
		/// 退出公会后清空公会信息
		/// </summary>
		public void exitUnion()
		{
			isInUnion = false;
			unionData = new UIUnion();
			mineUnionIdentity = new UIUnionMember();
			unionMemberList.Clear();
			unionAuthorizedFunctions.Clear();
			myApplyList.Clear();
		}

		/// <summary>
		/// 读取三种膜拜的消耗和体力
		/// </summary>
		private void InitWorshipCostInfo()
		{
			// Each row sets one value: WorshipType 0, 1 or 2 picks the worship kind, and NeedType
			// "1" is a currency cost while "2" is stamina. A field without a matching row stays 0.
			List<Com.Cyvenex.H1.DbModel.DictUnionWorshipNeed> needList = DictGroupBlo.GetWorShipNeed();
			foreach (Com.Cyvenex.H1.DbModel.DictUnionWorshipNeed need in needList)
			{
				// Type 0 only reads stamina; a NeedType "1" row for it is ignored.
				if (need.UWId == 0)
				{
					if (need.Type == 2)
					{
						consumeStaminaFree = (int)need.ValNum.Value;
					}
				}
				else if (need.UWId == 1)
				{
					if (need.Type == 1)
					{
						costFeeCopper = (int)need.ValNum.Value;
					}
					else if (need.Type == 2)
					{
						consumeStaminaFee = (int)need.ValNum.Value;
					}
				}
				else if (need.UWId == 2)
				{
					if (need.Type == 1)
					{
						costLotteryRuby = (int)need.ValNum.Value;
					}
					else if (need.Type == 2)
					{
						consumeStaminaLottery = (int)need.ValNum.Value;
					}
				}
			}
		}

		/// <summary>
		/// 从服务器重新获取用户公会信息
		/// </summary>
		/// <param name="callBack">Call back.</param>
		public static void AskMyUnionInfo (HttpHandler callBack)
		{
			CSAskUnionInfo req = new CSAskUnionInfo();
			NetManager.Instance.SendHttp(10164, req, callBack, true);
		}
		/// <summary>
		/// 发送请求创建新公会
		/// </summary>
		/// <param name="unionName">Union name.</param>
		/// <param name="unionNotice">Union notice.</param>
		/// <param name="icon">Icon.</param>
		/// <param name="applytype">Applytype.</param>
		/// <param name="lowLev">Low lev.</param>
		/// <param name="callBack">Call back.</param>
		public static void CreateNewUnion(string unionName,string unionNotice,int lowLev,int applytype,int icon,HttpHandler callBack)
		{
			CSCreateUnion req = new CSCreateUnion();
			req.unionName = unionName;
			req.unionNotice = unionNotice;
			req.unionIcon = icon;
            req.unionApplyType = applytype;
            req.unionLevLimit = lowLev;
			NetManager.Instance.SendHttp(10166, req, callBack, true);
		}
		/// <summary>
		/// 发送请求，查找公会ID
		/// </summary>
		/// <param name="ID">I.</param>
		/// <param name="callBack">Call back.</param>
		public static void FindUnion(int ID,HttpHandler callBack)
		{
			CSSearchUnion req = new CSSearchUnion();
			req.unionId = ID;
			NetManager.Instance.SendHttp(10168, req, callBack, true);
		}
		/// <summary>
		/// 发送请求申请公会
		/// </summary>
		/// <param name="unionId">Union identifier.</param>
		/// <param name="callBack">Call back.</param>
		public static void AskUnionApply(int unionId,HttpHandler callBack)
		{
			CSApplyUnion req = new CSApplyUnion();
			req.unionId = unionId;
			NetManager.Instance.SendHttp(10172, req, callBack, true);
		}
		/// <summary>
		/// 发送修改公会宣言的请求
		/// </summary>
		/// <param name="text">Text.</param>
		/// <param name="callBack">Call back.</param>
		public static void AskChangeGroupNotice(string text,HttpHandler callBack)
		{
			CSModifyUnionNotice req = new CSModifyUnionNotice();
			// Uses the ID of the guild held in StaticData.unionData, so SetUnionData must have run
			// first.
			req.unionId = (int)StaticData.unionData.unionData.unionId;
			req.unionNotice = text;
			NetManager.Instance.SendHttp(10176, req, callBack, true);
		}
		/// <summary>
		/// 发送请求成员管理
		/// </summary>
		/// <param name="pid">Pid.</param>
		/// <param name="type">Type.</param>
		/// <param name="callBack">Call back.</param>
		public static void UnionMemberManager(int pid,int type,HttpHandler callBack)
		{
			CSUnionManage req = new CSUnionManage();
			req.unionId =(int) StaticData.unionData.unionData.unionId;
			// The player id is widened from int to the long field the request expects.
			req.PId = pid;
			req.type = type;
			NetManager.Instance.SendHttp(10182, req, callBack, true);
		}

		/// <summary>
		/// 发送修改公会信息(如名称，图标等)
		/// </summary>
		/// <param name="iconId">Icon identifier.</param>
		/// <param name="lowerLev">Lower lev.</param>
		/// <param name="applyType">Apply type.</param>
		/// <param name="callBack">Call back.</param>
		public static void ModifyUnion(int iconId,int lowerLev,int applyType,HttpHandler callBack)
		{
			CSModifyUnion req = new CSModifyUnion();
			req.unionId = (int)StaticData.unionData.unionData.unionId;
			// Name and notice are resent from local data, so only icon, level limit and apply type
			// change here.
			req.unionName = StaticData.unionData.unionData.unionName;
			req.unionNotice = StaticData.unionData.unionData.unionDesc;
			req.unionLevLimit = lowerLev;
			req.unionApplyType = applyType;
			req.unionIcon = iconId;
			NetManager.Instance.SendHttp(10178, req, callBack, true);
		}
		/// <summary>
		/// 发送申请公会列表
		/// </summary>
		/// <param name="callBack">Call back.</param>
		public static void AskUnionApplyInfo(HttpHandler callBack)
		{
			CSAskUnionApply req = new CSAskUnionApply();
			req.unionId = (int)StaticData.unionData.unionData.unionId;
			NetManager.Instance.SendHttp(10170, req, callBack, true);
		}
		/// <summary>
		/// 发送审核公会申请的请求
		/// </summary>
		/// <param name="applyid">Applyid.</param>
		/// <param name="yesOrNo">yes 1 or no 0.</param>
		/// <param name="callBack">Call back.</param>
		public static void ReplyApplyInfo(int applyid,int yesOrNo,HttpHandler callBack)
		{
			CSConfirmApply req = new CSConfirmApply();
			req.applyId = applyid;
			req.unionId = (int)StaticData.unionData.unionData.unionId;
			req.yesOrno = yesOrNo;
			NetManager.Instance.SendHttp(10174, req, callBack, true);
		}
		/// <summary>
		/// 发送请求公会崇拜信息
		/// </summary>
		/// <param name="callBack">Call back.</param>
		public static void AskWorshipInfo(HttpHandler callBack)
		{
			CSGetWorshipInfo req = new CSGetWorshipInfo();
			NetManager.Instance.SendHttp(10190, req, callBack, true);
		}
		/// <summary>
		/// 崇拜完，回到报告
		/// </summary>
		/// <param name="type">Type.</param>
		
		public void WorshipDone(int type)
		{
			if (type == 0)
			{
				// The count of worships done today goes up on each worship.
				this.haveWorshipTimes++;
				StaticData.LoginUserInfo.AddPower(consumeStaminaFree);
				
			}
			else if (type == 1)
			{
				this.haveWorshipTimes++;
				StaticData.LoginUserInfo.AddPower(consumeStaminaFee);
				StaticData.LoginUserInfo.AddMoney(-costFeeCopper);
			}
			else if (type == 2)
			{
                this.haveWorshipTimes++;
                StaticData.LoginUserInfo.AddPower(consumeStaminaLottery);
				StaticData.LoginUserInfo.AddRuby(-costLotteryRuby);
			}
		}
		/// <summary>
		/// 发送请求领取公会崇拜奖励
		/// </summary>
		/// <param name="callBack">Call back.</param>
		public static void AskWorshipReward(HttpHandler callBack)
		{
			CSWorshipGet req = new CSWorshipGet();
			NetManager.Instance.SendHttp(10188, req, callBack, true);
		}
		/// <summary>
		/// 加上崇拜奖励到玩家身上
		/// </summary>
		public void GetWorShipReward()
		{
			StaticData.LoginUserInfo.AddMoney(this.haveRewardCopper);
			// Cleared so the same reward is not credited twice.
			this.haveRewardCopper = 0;
		}
		/// <summary>
		/// 保存服务器下传的公会三个膜拜信息
		/// </summary>
		/// <param name="info">Info.</param>
		public void SetWorShipTimeInfo(SCGetWorshipInfo info)
		{
			this.haveWorshipTimes = todayTotalWorshipTimes - info.remainTimes;
			
			foreach (UnionReward reward in info.rewards)
			{
				// Only the reward with classId 0 and propId 1 is kept; if several match, the last
				// one wins.
				if(reward.classId == 0 && reward.propId == 1)
					this.haveRewardCopper = reward.valNum;
			}
		}
		/// <summary>
		/// 发送请求给服务器，送玩家一个族徽
		/// </summary>
		/// <param name="targetID">Target I.</param>
		/// <param name="type">Type.</param>
		/// <param name="callBack">Call back.</param>
		public static void WorshipToPlayer(int targetID,int type,HttpHandler callBack)
		{
			CSWorshipGive req = new CSWorshipGive();
			req.PId = targetID;
			req.UWId = type;
			NetManager.Instance.SendHttp(10186, req, callBack, true);
		}
		/// <summary>
		/// 发送请求给服务器，让我离开公会
		/// </summary>
		/// <param name="callBack">Call back.</param>
		public static void AskExitUnion(HttpHandler callBack)
		{
			CSLeaveUnion req = new CSLeaveUnion();
			req.unionId = (int)StaticData.unionData.unionData.unionId;
			NetManager.Instance.SendHttp(10184, req, callBack, true);
		}
		/// <summary>
		/// 发起请求，解散我所盟的公会
		/// </summary>
		/// <param name="callBack">Call back.</param>
		public static void AskDismissUnion(HttpHandler callBack)
		{
			CSDissolveUnion req = new CSDissolveUnion();
			req.unionId = (int)StaticData.unionData.unionData.unionId;
			NetManager.Instance.SendHttp(10180, req, callBack, true);
		}
		/// <summary>
		/// 如果玩家成功申请到了公会，就把此公会的信息保存起来
		/// </summary>
		/// <param name="data">Data.</param>
		public void SetUnionData(UnionShow data)
		{
            // A null payload leaves every field as it was.
            if (data != null)
            {
                isInUnion = true;
                Com.Cyvenex.H1.DbModel.InstUnion inst = ProtoToModel.toInstUnion(data.union);
                unionData.SetData(inst);
                // The member list is rebuilt from scratch, so no members are duplicated between
                // refreshes.
                unionMemberList.Clear();
                foreach (UnionPlayerInfo uInfo in data.info)
                {
                    Com.Cyvenex.H1.DbModel.InstPlayer player = ProtoToModel.toInstPlayer(uInfo.player);
                    Com.Cyvenex.H1.DbModel.InstUnionPlayer uPlayer = ProtoToModel.toInstUnionPlayer(uInfo.unionPlayer);
                    UIUnionMember member = new UIUnionMember();
                    member.SetUnionMemberData(player, uPlayer);
                    // If the player is not in the list, mineUnionIdentity keeps its earlier value,
                    // and permissions are then taken from that.
                    if (player.PId == StaticData.LoginUserInfo.playerId)
                    {
                        mineUnionIdentity = member;
                    }
                    unionMemberList.Add(member);
                }			
                unionAuthorizedFunctions = DictGroupBlo.GetHaveRoles(mineUnionIdentity.personalLocationRoleId);
            }
		}
		/// <summary>
		/// 玩家没有公会时，保存可加入的公会列表
		/// </summary>
		/// <param name="data">Data.</param>
		public void SetUnionData(NoUnionShow data)
		{
			if (data != null)
			{
				isInUnion = false;
				List<Com.Cyvenex.H1.DbModel.InstUnion> unions = ProtoToModel.toInstUnions(data.union);
				unionList.Clear();
				foreach (Com.Cyvenex.H1.DbModel.InstUnion union in unions)
				{
					UIUnion item = new UIUnion();
					item.SetData(union);
					unionList.Add(item);
				}
			}
		}
		/// <summary>
		/// 用秘书返回的字段重置申请列表
		/// </summary>
		/// <param name="list">List.</param>
		public void SetApplyList(List<UnionApplyInfo> list)
		{
			myApplyList.Clear();
			foreach (UnionApplyInfo info in list)
			{
				Com.Cyvenex.H1.DbModel.InstPlayer player = ProtoToModel.toInstPlayer(info.player);
				Com.Cyvenex.H1.DbModel.InstUnionApply apply = ProtoToModel.toInstUnionApply(info.unionApply);
				UIUnionApply app = new UIUnionApply();
				app.SetUnionApplyData(player,apply);
				myApplyList.Add(app);
			}
		}
		/// <summary>
		/// 去除申请列表中的一个用户
		/// </summary>
		/// <param name="playerID">Player I.</param>
		public void RemoveApply(int playerID)
		{
			// After the loop, index equals Count when no entry matches, so nothing is removed.
			// Only the first matching entry is removed.
			int index = -1;
			for(index = 0;index<myApplyList.Count;index++)
			{
				if(myApplyList[index].playerId == playerID)
				{
					break;
				}
			}
			if (index < myApplyList.Count)
			{
				myApplyList.RemoveAt(index);
			}
		}
		/// <summary>
		/// 用秘书返回的结果，更改公会数据
		/// </summary>
		/// <param name="un">Un.</param>
		public void UpdateUnionData(Com.Cyvenex.H1.DbModel.InstUnion un)
		{
			unionData.SetData(un);
		}
		/// <summary>
		/// 保存查找公会的结果到内存
		/// </summary>
		/// <param name="union">Union.</param>
		public void SetSearchResult(Com.Cyvenex.H1.DbModel.InstUnion union)
		{
			searchUnion = new UIUnion();
			searchUnion.SetData(union);
		}

		public UIUnion searchUnion;

		public bool isSearched = false;

		public System.DateTime unionEnterTime;

		/// <summary>
		/// The worship flag of the guild info (SCAskUnionInfo.worshipStr "count|flag", flag not "0").
		/// </summary>
		public bool isWorshiped;

		/// <summary>
		/// Rubies a new guild costs before the discount of op 10269 (CreateSubInfo).
		/// </summary>
		public static int unionCost = 100;

		/// <summary>
		/// The level limit a new guild starts with: the lowest that the settings window accepts.
		/// </summary>
		public static int unionConsume = 32;
	}
}
