/*
 * The lottery page's view. It holds the scene references for the three box panels, their move
 * groups, the cost and count labels, the featured-hero slots and the back images, and it forwards
 * button clicks to a LotteryControl it creates on open. Unity's per-frame Update drives the
 * control with RealTime.deltaTime, and the control writes back through the label setters and
 * InitVipBoxUI. Some guide steps take over the single-draw buttons.
 */
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using Lottery;
using UnityEngine;

namespace UI
{
	public class LotteryPage : Page
	{
		public GameObject Lottery_Money;

		public GameObject Lottery_Gold;

		public GameObject Lottery_Vip;

		public GameObject Money_Group;

		public GameObject Gold_Group;

		public GameObject Vip_Group;

		public UILabel Money_Count;

		public UILabel Money_Count2;

		public UILabel Gold_Count;

		public UILabel Gold_Count2;

		public UILabel Money_Once;

		public UILabel Money_Once2;

		public UILabel Money_Tenth;

		public UILabel Gold_Once;

		public UILabel Gold_Once2;

		public UILabel Gold_Tenth;

		public UILabel Vip_Count;

		public UILabel Vip_Count2;

		public LotteryHotHero[] VipHotHeroUIs;

		public LotteryHotHero[] MoneyHotHeroUIs;

		public LotteryHotHero[] GoldHotHeroUIs;

		public Transform[] BackImgArray;

		private LotteryControl lotteryCtrl;

		public LotteryPage()
		{
		}

		private void OnEnable()
		{
		}

		protected override void DoOpen()
		{
			// A new control on each open rebuilds the box data and restarts the machine at Enter,
			// which sends the load requests again.
			lotteryCtrl = new LotteryControl(this);
			GuideManager.instance.ActionGuide();
            if (GuideManager.instance.IsDailyPageOpen)//如果前面步骤为打开日常界面
			{
				GuideManager.instance.ShowGuide(GetComponent<GuideTargets>().targetArray[4], LanguageTools.GetText(1206), new Vector3(-360f, -360f, 0f), true, false);
                GuideManager.instance.IsDailyPageOpen = false;//将步骤判定，设置为false
			}
		}

		public override void DoReopen()
		{
		}

		private void Update()
		{
			// Null until DoOpen, so frames before the page opens are skipped.
			if (lotteryCtrl != null)
			{
				lotteryCtrl.Update(RealTime.deltaTime);
			}
		}

		//================================================================================
		//Click
		public void MoneyMoveUp()
		{
			// The coin and gold move-up clicks also advance the guide; the VIP one does not.
			lotteryCtrl.SetGroupMoveUp(Money_Group);
			GuideManager.instance.ActionGuide();
		}

		public void GoldMoveUp()
		{
			lotteryCtrl.SetGroupMoveUp(Gold_Group);
			GuideManager.instance.ActionGuide();
		}

		public void VipMoveUp()
		{
			lotteryCtrl.SetGroupMoveUp(Vip_Group);
		}

		public void MoneyMoveDown()
		{
			lotteryCtrl.SetGroupMoveDown(Money_Group);
		}

		public void GoldMoveDown()
		{
			lotteryCtrl.SetGroupMoveDown(Gold_Group);
		}

		public void VipMoveDown()
		{
			lotteryCtrl.SetGroupMoveDown(Vip_Group);
		}

		public void GambleMoneyOnce()
		{
			// While the guide trigger is 1, a coin single click only advances the guide and draws
			// nothing.
			if (StaticData.LoginUserInfo.userGuide.trigger.inValue == 1)
			{
				GuideManager.instance.ActionGuide();
				return;
			}
			lotteryCtrl.LotteryDone(lotteryCtrl.MoneyBoxData.Btid, 1);
		}

		public void GambleMoneyTenth()
		{
			lotteryCtrl.LotteryDone(lotteryCtrl.MoneyBoxData.Btid, 10);
		}

		public void GambleGoldOnce()
		{
			// At guide trigger 3, a gold single click only advances the guide and sets
			// IsDailyPageOpen, which the next DoOpen reads to show its guide step.
			if (StaticData.LoginUserInfo.userGuide.trigger.inValue == 3)
			{
				GuideManager.instance.ActionGuide();
				GuideManager.instance.IsDailyPageOpen = true;
				return;
			}
			lotteryCtrl.LotteryDone(lotteryCtrl.GoldBoxData.Btid, 1);
		}

		public void GambleGoldTenth()
		{
			lotteryCtrl.LotteryDone(lotteryCtrl.GoldBoxData.Btid, 10);
		}

		public void GambleVip()
		{
			// The VIP box has single draws only; LotteryDone checks its level and the uiIds-scaled
			// price.
			lotteryCtrl.LotteryDone(lotteryCtrl.VipBoxData.Btid, 1);
		}

		public void CloseResultUI()
		{
		}

		public void LotteryAgain()
		{
		}

		public void ClosePage()
		{
			// Only sets the flag; a state that polls it moves to Exit, which closes the page.
			lotteryCtrl.IsPageClose = true;
		}

		//================================================================================
		public void SetMoneyCountLabel(string str)
		{
			// Both labels get the same text through the chained assignment.
			Money_Count.text = (Money_Count2.text = str);
		}

		public void SetMoneyCostLabel(string str)
		{
			Money_Once.text = (Money_Once2.text = str);
		}

		public void SetGoldCountLabel(string str)
		{
			Gold_Count.text = (Gold_Count2.text = str);
		}

		public void SetGoldCostLabel(string str)
		{
			Gold_Once.text = (Gold_Once2.text = str);
		}

		public void SetMoneyTenthCost(string str)
		{
			Money_Tenth.text = str;
		}

		public void SetGoldTenthCost(string str)
		{
			Gold_Tenth.text = str;
		}

		public void SetVipOnceCost(string str)
		{
			Vip_Count.text = (Vip_Count2.text = str);
		}

		//================================================================================

		public void InitMoneyBoxUI(LotteryBoxData data)
		{
		}

		public void InitGoldBoxUI(LotteryBoxData data)
		{
		}

		public void InitVipBoxUI(LotteryBoxData data)
		{
			// Below the required VIP level the VIP box's featured heroes are not set; the coin and
			// gold ones below are set at any level.
			if (StaticData.LoginUserInfo.vipLevel >= data.Viplv)
			{
				foreach (LotteryHotHero vip in VipHotHeroUIs)
				{
					vip.InitHero(data.HotHeroId);
				}
			}
			// Expects at least three slots in each array and three ids in NormalHeroIdArr.
			for (int i = 0; i < 3; i++)
			{
				MoneyHotHeroUIs[i].InitHero(data.NormalHeroIdArr[i]);
				GoldHotHeroUIs[i].InitHero(data.NormalHeroIdArr[i]);
			}
		}
	}
}
