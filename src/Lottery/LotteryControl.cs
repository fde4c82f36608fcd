/*
 * Keeps the data of the three draw boxes (coin, gold and VIP), runs the lottery page's state
 * machine and decides whether each draw may go ahead. The constructor fills the box data from the
 * box dictionary, lays out the panels by VIP level and registers the states, with Enter as the
 * default. Each frame, Update steps the machine; once BeginAllStateUpdate has run, it also
 * refreshes the cost labels and bobs the back images. A draw click goes through LotteryDone, which
 * stores ResBtid and ResTimes, checks VIP level and funds, and moves Wait to Done. Done and Anim
 * read those values and DropList, and Done calls RefreshUserData to charge the player locally.
 */
using Com.Game.Module.Widget;
using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.DbModel;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.DictDb;
using Com.Cyvenex.H1.DictEnum;
using Com.Cyvenex.H1.Http2;
using LitJson;
using UI;
using UnityEngine;

namespace Lottery
{
	public class LotteryControl : FSMControl
	{
		/// <summary>
		/// Set by the Done state when a drop carries hero or hero skill data, and cleared each time
		/// Done is entered; the Anim state reads it through MomoNeedShare.
		/// </summary>
		public bool respFlag;
		/// <summary>
		/// Stays false until the Enter state has finished its requests and called
		/// BeginAllStateUpdate; until then UpdateLabel and UpdateBackBtn do nothing.
		/// </summary>
		private bool IsAllStateUpdate { get; set; }

		private float AllUpdateTimer { get; set; }

		private float BackTimer { get; set; }

		public LotteryPage LotteryPage { get; private set; }

		/// <summary>
		/// Set by the page's ClosePage; the Enter, Done and Anim states poll it and move to Exit,
		/// which does the actual close.
		/// </summary>
		public bool IsPageClose { get; set; }

		public LotteryBoxData MoneyBoxData { get; private set; } //铜钱抽卡数据

		public LotteryBoxData GoldBoxData { get; private set; } //元宝抽卡数据

		public LotteryBoxData VipBoxData { get; private set; } //VIP抽卡数据

		public GameObject CurGroup { get; private set; } //当前要移动的箱体组

		public bool IsMoveUp { get; private set; } //执行向上动画

		public bool IsMoveDown { get; private set; } //执行向下动画

		/// <summary>
		/// Written by LotteryDone before its checks, so a refused draw still replaces it;
		/// GetBoxByType, RefreshUserData and the Done state read it.
		/// </summary>
		public int ResBtid { get; private set; } //返回的箱体的BTID

		public int ResTimes { get; private set; } //返回的箱体次数
		
		/// <summary>
		/// Goes from 0 up to 1 at the midpoint and back to 0, so one cycle moves the back images
		/// from ResetBackPos to HideBackPos and back.
		/// </summary>
		private AnimationCurve EaseInOutCurve = new AnimationCurve(new Keyframe[]
		{
			new Keyframe(0f, 0f),
			new Keyframe(0.5f, 1f),
			new Keyframe(1f, 0f)
		});

		private Vector3 ResetBackPos = new Vector3(0f, 165f, 0f);

		private Vector3 HideBackPos = new Vector3(0f, 150f, 0f);

		/// <summary>
		/// Length in seconds of one back-image cycle.
		/// </summary>
		private float SwitchDuration = 2f;

		/// <summary>
		/// InitBoxData must run before InitUIWhenEnter, which reads VipBoxData.Viplv; every later
		/// member assumes the three box records are set.
		/// </summary>
		public LotteryControl(LotteryPage page)
		{
			LotteryPage = page;
			respFlag = false;
			IsPageClose = false;
			InitBoxData();
			InitUIWhenEnter(LotteryPage.Lottery_Money, LotteryPage.Lottery_Gold, LotteryPage.Lottery_Vip);
			InitState();
		}

		//===========================================================================================
		//Data
		public void InitBoxData()
		{
			List<Com.Cyvenex.H1.DbModel.DictBoxType> boxTypes = DictBoxTypeBlo.GetAllBoxTypes();
			foreach (Com.Cyvenex.H1.DbModel.DictBoxType vo in boxTypes)
			{
				LotteryBoxData data = new LotteryBoxData(vo);
				if (data.PropId == (int)DictPropEnum.BronzeBoxFree)
				{
					MoneyBoxData = data;
				}
				else if (data.PropId == (int)DictPropEnum.GoldBoxFree)
				{
					GoldBoxData = data;
				}
				else if (data.PropId == (int)DictPropEnum.SoulBox)
				{
					VipBoxData = data;
				}
			}
		}

		/// <summary>
		/// Below the VIP box's level only the coin and gold panels show, at x = -230 and 230;
		/// otherwise all three show, at -360, 0 and 360.
		/// </summary>
		public void InitUIWhenEnter(GameObject money, GameObject silver, GameObject vip)
		{
			if (StaticData.LoginUserInfo.vipLevel < VipBoxData.Viplv)
			{
				Vector3[] pos = new Vector3[]
				{
					new Vector3(-230f, -83f, 0f),
					new Vector3(230f, -83f, 0f)
				};
				money.transform.localPosition = pos[0];
				silver.transform.localPosition = pos[1];
				money.SetActive(true);
				silver.SetActive(true);
				vip.SetActive(false);
			}
			else
			{
				Vector3[] pos = new Vector3[]
				{
					new Vector3(-360f, -83f, 0f),
					new Vector3(0f, -83f, 0f),
					new Vector3(360f, -83f, 0f)
				};
				money.transform.localPosition = pos[0];
				silver.transform.localPosition = pos[1];
				vip.transform.localPosition = pos[2];
				vip.SetActive(true);
				money.SetActive(true);
				silver.SetActive(true);
			}
		}

		//===========================================================================================

		//===========================================================================================
		//FSM
		private void InitState()
		{
			FSMState state = new LotteryStateEnter(StateID.UI_LOTTERY_ENTER, this);
			fsm.AddState(state);
			fsm.SetDefaultState(state);
			fsm.AddState(new LotteryStateWait(StateID.UI_LOTTERY_WAIT, this));
			fsm.AddState(new LotteryStateMove(StateID.UI_LOTTERY_MOVE, this));
			fsm.AddState(new LotteryStateDone(StateID.UI_LOTTERY_DONE, this));
			fsm.AddState(new LotteryStateAnim(StateID.UI_LOTTERY_ANIM, this));
			fsm.AddState(new LotteryStateExit(StateID.UI_LOTTERY_EXIT, this));
			IsMoveDown = false;
			IsMoveUp = false;
		}

		//===========================================================================================

		//===========================================================================================
		//onUpdate
		public void BeginAllStateUpdate()
		{
			IsAllStateUpdate = true;
			AllUpdateTimer = 0f;
			BackTimer = 0f;
		}

		/// <summary>
		/// Refreshes all cost labels each time the accumulated time passes 0.25 s, then starts
		/// counting again.
		/// </summary>
		public void UpdateLabel(float dt)
		{
			if (IsAllStateUpdate)
			{
				AllUpdateTimer += dt;
				if (AllUpdateTimer > 0.25f)
				{
					LotteryPage.SetMoneyCountLabel(MoneyBoxData.GetMoneyCountLabel());
					LotteryPage.SetMoneyCostLabel(MoneyBoxData.GetMoneyCostLabel());
					LotteryPage.SetGoldCountLabel(GoldBoxData.GetGoldCountLabel());
					LotteryPage.SetGoldCostLabel(GoldBoxData.GetGoldCostLabel());
					// The ten-draw cost is ConsumTenTimes times ids, cut to an int: 250 and 0.85
					// give 212.5, shown as 212. LotteryDone and RefreshUserData use the same
					// product.
					int Tenth = (int)(MoneyBoxData.ConsumTenTimes * ActivityDataCtr.ids);
					LotteryPage.SetMoneyTenthCost(Tenth.ToString());
					int TenthMoney = (int)(GoldBoxData.ConsumTenTimes * ActivityDataCtr.ids);
					LotteryPage.SetGoldTenthCost(TenthMoney.ToString());
					// The VIP single-draw cost uses uiIds, the value from the second discount
					// request, times the box's Count.
					int OnceMoeny = (int)(ActivityDataCtr.uiIds*VipBoxData.Count);
					LotteryPage.SetVipOnceCost(OnceMoeny.ToString());
					AllUpdateTimer = 0f;
				}
			}
		}

		/// <summary>
		/// Moves every back image along the ease curve; at BackTimer 1 s, half of the 2 s cycle,
		/// the curve gives 1 and all the images sit at HideBackPos.
		/// </summary>
		public void UpdateBackBtn(float dt)
		{
			if (!IsAllStateUpdate)
			{
				return;
			}
			BackTimer += dt;
			// The timer is reset to zero rather than reduced, so any time past the cycle's end is
			// dropped.
			if (BackTimer >= SwitchDuration)
			{
				BackTimer = 0f;
			}
			float time = BackTimer / SwitchDuration;
			time = EaseInOutCurve.Evaluate(time);
			Vector3 pos = ResetBackPos * (1f - time) + HideBackPos * time;
			foreach (Transform tran in LotteryPage.BackImgArray)
			{
				tran.localPosition = pos;
			}
		}

		//===========================================================================================

		//===========================================================================================
		//更新箱体数据
		//===========================================================================================
		public void InitBoxData(List<PlayerBox> boxs)
		{
			foreach (PlayerBox vo in boxs)
			{
				Com.Cyvenex.H1.DbModel.DictBoxType drop = DictBoxTypeBlo.GetBoxTypeById(vo.BTId);
				if (drop != null)
				{
					DictPropEnum @enum = (DictPropEnum)drop.PropId.Value;
					switch (@enum)
					{
						case DictPropEnum.BronzeBoxFree:
							MoneyBoxData.Update(vo);
							break;
						case DictPropEnum.GoldBoxFree:
							GoldBoxData.Update(vo);
							break;
						case DictPropEnum.SoulBox:
							VipBoxData.Update(vo);
							break;
					}
				}
			}
		}

		/// <summary>
		/// Called once by the Enter state, after both discount values are set.
		/// </summary>
		public void UpdateUI()
		{
			LotteryPage.InitMoneyBoxUI(MoneyBoxData);
			LotteryPage.InitGoldBoxUI(GoldBoxData);
			LotteryPage.InitVipBoxUI(VipBoxData);
		}

		/// <summary>
		/// Records the group and direction, but only a machine in Wait is switched to Move; in any
		/// other state the flags just stay set.
		/// </summary>
		public void SetGroupMoveUp(GameObject group)
		{
			CurGroup = group;
			IsMoveUp = true;
			IsMoveDown = false;
			CheckToMoveState();
		}

		public void SetGroupMoveDown(GameObject group)
		{
			CurGroup = group;
			IsMoveUp = false;
			IsMoveDown = true;
			CheckToMoveState();
		}

		private void CheckToMoveState()
		{
			if (fsm.GetCurrentStateID() == StateID.UI_LOTTERY_WAIT)
			{
				((LotteryStateWait)fsm.GetCurrentState()).GotoMove();
			}
		}

		/// <summary>
		/// Checks run in this order. A VIP single draw needs VipLevelLimit and the uiIds-scaled
		/// price. A coin single draw the player can't pay full Count for is refused unless its
		/// cooldown is over with AmountLimit left; a gold one is refused unless its cooldown is
		/// over. A ten draw needs the ids-scaled ten price. A VIP draw matches neither free-draw
		/// branch, so the full-price check never refuses it, and any other count skips the funds
		/// checks.
		/// </summary>
		public void LotteryDone(int btid, int times)
		{
            ResBtid = btid;
            ResTimes = times;

			if (ResTimes == 1 && ResBtid == VipBoxData.Btid)
			{
				if (StaticData.LoginUserInfo.vipLevel < VipBoxData.VipLevelLimit)
				{
					BoxManager.CreatePopupTextBox(LanguageTools.GetText(2408));
					return;
				}
				if (!StaticData.LoginUserInfo.AssetsEnough(VipBoxData.PriceType, (int)(ActivityDataCtr.uiIds*VipBoxData.Count)))
				{
					BoxManager.CreatePopupTextBox(LanguageTools.GetText(2405));
					return;
				}
            }
			if (ResTimes == 1)
			{
				// A coin or gold single draw the player cannot pay for is refused unless a free
				// draw is available; the VIP box is checked above.
				if (!StaticData.LoginUserInfo.AssetsEnough(GetBoxByType().PriceType, GetBoxByType().Count))
				{
				  //铜钱免费抽取
					if (ResBtid == MoneyBoxData.Btid && !(MoneyBoxData.CDTimeOver() && MoneyBoxData.AmountLimit > 0))
					{
						BoxManager.CreatePopupTextBox(LanguageTools.GetText(2405));
						return;
					}
					//元宝免费抽取
					if (ResBtid == GoldBoxData.Btid && !GoldBoxData.CDTimeOver())
					{
						BoxManager.CreatePopupTextBox(LanguageTools.GetText(2405));
						return;
					}
				}
			}
			else if(ResTimes == 10)
			{
				// Uses the same truncated product as the ten-draw label, so the price shown is the
				// price checked.
				if(!StaticData.LoginUserInfo.AssetsEnough(GetBoxByType().PriceType, (int)(GetBoxByType().ConsumTenTimes*ActivityDataCtr.ids)))
				{
					BoxManager.CreatePopupTextBox(LanguageTools.GetText(2405));
					return;
				}
			}
			// A draw that passes its checks while the machine is not in Wait goes no further.
			if (fsm.GetCurrentStateID() == StateID.UI_LOTTERY_WAIT)
			{
				((LotteryStateWait)fsm.GetCurrentState()).GotoDone();
			}
		}


		/// <summary>
		/// Tests coin, then gold, then VIP, so the first matching id wins; returns null when
		/// ResBtid matches none of them.
		/// </summary>
		public LotteryBoxData GetBoxByType()
		{
            if (ResBtid == MoneyBoxData.Btid)
			{
				return MoneyBoxData;
			}
			if (ResBtid == GoldBoxData.Btid)
			{
				return GoldBoxData;
			}
            if (ResBtid == VipBoxData.Btid)
            {
                return VipBoxData;
            }
            return null;
		}

		/// <summary>
		/// Called by Done after a successful draw to charge the player locally; whether the draw is
		/// free or paid is decided again here, from the cooldown at response time.
		/// </summary>
		public void RefreshUserData()
		{
            if (ResBtid == MoneyBoxData.Btid)
			{
				if (ResTimes == 1)
				{
					// A free coin draw uses up one AmountLimit and restarts the cooldown;
					// otherwise Count coins are taken.
					if (MoneyBoxData.CDTimeOver() && MoneyBoxData.AmountLimit > 0)
					{
						MoneyBoxData.AmountLimit--;
						// Countdown is in milliseconds: 600000 puts the cooldown's end ten minutes
						// after the current server time.
						MoneyBoxData.CDTime = ServerTimerTool.Now.AddMilliseconds(MoneyBoxData.Countdown);
					}
					else
					{
						StaticData.LoginUserInfo.AddMoney(-MoneyBoxData.Count);
					}
				}
				else if (ResTimes == 10)
				{
					StaticData.LoginUserInfo.AddMoney(-(int)(MoneyBoxData.ConsumTenTimes*ActivityDataCtr.ids));
				}
			}
			else if (ResBtid == GoldBoxData.Btid)
			{
				if (ResTimes == 1)
				{
					// A free gold draw has no amount limit; only the cooldown is restarted.
					if (GoldBoxData.CDTimeOver())
					{
						GoldBoxData.CDTime = ServerTimerTool.Now.AddMilliseconds(GoldBoxData.Countdown);
					}
					else
					{
						StaticData.LoginUserInfo.AddRuby(-GoldBoxData.Count);
					}
				}
				else if (ResTimes == 10)
				{
					StaticData.LoginUserInfo.AddRuby(-(int)(GoldBoxData.ConsumTenTimes*ActivityDataCtr.ids));
                }
            }
            else if (ResBtid == VipBoxData.Btid)
            {
                // The VIP box is charged Count times uiIds whatever ResTimes is.
                StaticData.LoginUserInfo.AddRuby(-(int)(VipBoxData.Count*ActivityDataCtr.uiIds));
			}
		}

		//===========================================================================================
		//抽取返回的奖励数据
		public List<GambleResult> DropList{ get;private set;} //返回的掉落物品列表

		/// <summary>
		/// Done stores the response here before switching to Anim, which passes it on to the result
		/// panel.
		/// </summary>
		public void SetDropList(List<GambleResult> list)
		{
			DropList = list;
		}
		//===========================================================================================

		//===========================================================================================
		//update
		public virtual void Update(float deltaTime)
		{
			if (fsm != null)
			{
				fsm.UpdateMachine(deltaTime);
				UpdateLabel(deltaTime);
				UpdateBackBtn(deltaTime);
			}
		}
		//===========================================================================================
	}
}
