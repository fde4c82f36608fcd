/*
 * Confirmation dialog for hiring a mercenary hero. Init fills the labels, keeps the UIEmploy and
 * fades the box in. OK checks the player's money, then sends the confirm request through
 * EmployBattleNetwork with a type code chosen by boxType. The completion callback is HideConfirm:
 * it charges the cost locally, clears the entry's hire state and hands the hired hero instance on
 * before fading out. Closing waits for the fade's duration before deactivating, using Invoke with
 * a method name.
 */
using UnityEngine;

namespace UI
{
    public class EmployAskBox : MonoBehaviour
    {
        /// <summary>
        /// Chooses both the request type code (1, 2 or 3) and how ResetHeroInst delivers the hired
        /// hero.
        /// </summary>
        public enum EmployBoxType
        {
            NORMAL,
            YUANZHENG,
            GUMU,
        }
        public EmployBoxType boxType;
        public UILabel youLabel;
        public UILabel heroLabel;
        public UILabel moneyLabel;

        public UIEmploy employ;
        public EmployPerfab employPerfab;
        public SelectHeroPageBase selectHeroPageBase;
        public GameObject employBox;
        public GameObject collider;
        public void Init(UIEmploy uiEmploy)
        {
            string employName = uiEmploy.heroName;
            // The hero label gets the hero's xingMing, while the employ's heroName goes into the
            // parenthesized label.
            string heroName = UIHero.GetHeroById(uiEmploy.heroId).xingMing;
            int needMoney = uiEmploy.employmentCost;
            Init(employName, heroName, needMoney, uiEmploy);
        }

        public void Init(string name,string heroName,int needMoney,UIEmploy emp)
        {
            heroLabel.text = heroName;
            youLabel.text = "（" + name + "）";
            moneyLabel.text = needMoney+ "";
            employ = emp;
            employBox.GetComponent<TweenAlpha>().PlayForward();
            collider.gameObject.SetActive(true);
        }

        public void CloseAskBox()
        {
            employBox.GetComponent<TweenAlpha>().PlayReverse();
            // TrueHideBox is called by name, so renaming that method stops the delayed hide.
            Invoke("TrueHideBox", employBox.GetComponent<TweenAlpha>().duration);
        }

        void OpenRubyByMoney()
        {//不够钱，打开钻石页面
            PageManager.GetInstance().OpenPage("GoldHand", "istopbarshow=0&issildershow=0");
        }
        public void OnClickOk()
        {
            // With a cost of 300 and 120 money, the popup shows a shortfall of 180 and the top-up
            // page opens one second later; no request is sent.
            if (StaticData.game.Money < employ.employmentCost)
            {
                BoxManager.CreatePopupTextBox(string.Format(LanguageTools.GetText(4630), employ.employmentCost - StaticData.game.Money));
                Invoke("OpenRubyByMoney", 1);
                return;
            }

            if (boxType == EmployBoxType.NORMAL)
            {
                // HideConfirm runs only from EmployBattleNetwork's success path, so money is
                // deducted only after the server confirms.
                gameObject.GetComponent<EmployBattleNetwork>().ConfirmEmploy(employ.playerId, employ.heroId, 1,HideConfirm);
            }
            else if (boxType == EmployBoxType.YUANZHENG)
            {
                gameObject.GetComponent<EmployBattleNetwork>().ConfirmYuanzhengEmploy(employ.playerId, employ.heroId, 2, HideConfirm);
            }
            else if (boxType == EmployBoxType.GUMU)
            {
                gameObject.GetComponent<EmployBattleNetwork>().ConfirmMineralEmploy(employ.playerId, employ.heroId, 3, HideConfirm);
            }
        }

        public void HideConfirm()
        {
            // The stored cost is deducted before it is zeroed; reversing these steps would deduct
            // nothing.
            StaticData.game.AddMoney( - employ.employmentCost);
            employ.hasBattleInst = false;
            employ.employmentCost = 0;
            ResetHeroInst();
            employBox.GetComponent<TweenAlpha>().PlayReverse();
            Invoke("TrueHideBox", employBox.GetComponent<TweenAlpha>().duration);
        }
        /// <summary>
        /// Sets employType from boxType, then passes UIEmploy.GetEmployHeroInst() to the selection
        /// page cast to that mode's page class when a page is assigned, and otherwise to
        /// employPerfab's manager. The YUANZHENG case has no fallback, so without a page nothing is
        /// passed.
        /// </summary>
        void ResetHeroInst()
        {
            if (boxType == EmployBoxType.NORMAL)
            {
                employ.employType= UIEmploy.BattleType.PVE;
                if (selectHeroPageBase != null)
                {
                    (selectHeroPageBase as SelectHeroNormalPage).BattleSetEmployBegin(UIEmploy.GetEmployHeroInst());
                }
                else
                {
                    employPerfab.employManager.BeforeStartBattle(UIEmploy.GetEmployHeroInst());
                }
            }
            else if (boxType == EmployBoxType.YUANZHENG)
            {
                employ.employType = UIEmploy.BattleType.YuanZheng;
                if (selectHeroPageBase != null)
                {
                    (selectHeroPageBase as SelectHeroExpditionPage).BattleSetEmployBegin(UIEmploy.GetEmployHeroInst());
                }
            }
            else if (boxType == EmployBoxType.GUMU)
            {
                employ.employType = UIEmploy.BattleType.GuMu;
                if (selectHeroPageBase != null)
                {
                    (selectHeroPageBase as MineralSelectAttackPage).BattleSetEmployBegin(UIEmploy.GetEmployHeroInst());
                }
                else
                {
                    // The GUMU fallback requires employManager to be a SetAttacksCtrl.
                    SetAttacksCtrl pm = employPerfab.employManager as SetAttacksCtrl;
                    pm.BeforeStartGumu(UIEmploy.GetEmployHeroInst());
                }   
            }
        }

        void TrueHideBox()
        {
            // The collider is turned off before the box itself.
            collider.gameObject.SetActive(false);
            gameObject.SetActive(false);
        }
    }
}
