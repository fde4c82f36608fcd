/*
 * Unity page for the mineral screen that owns its state machine and turns button presses into
 * flags. The click handlers only set LeftClicked, RightClicked, HistoryClicked or FindClicked,
 * which the state machine reads and clears, and Search checks the defend limit and the cost before
 * setting its flag. DoOpen creates the MineralControl once and Update drives it each frame with
 * Time.deltaTime. DoClose destroys mineralControl.enter and drops the controller, so the next open
 * builds a new one. LeaveWarningBox reads the static currMineralInfo when the player leaves a
 * mine.
 */
using System;
using UnityEngine;
using LitJson;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Blo.ContractBLo;
using Com.Cyvenex.H1.Blo.NetInterface;
using NetWork.Layer;
using Blo.NetInterface.Mineral;
using Com.Game.Module.Widget;

namespace UI
{
    public class GumuPage:Page
    {
        public UILabel tipLabel;
        public GameObject FightButton;
        public GameObject SearchButton;
        public GameObject player;
        public GameObject history;
        public UISprite LeftArrow;
        public UISprite RightArrow;
        public GameObject defendScrollView;
        public GameObject mapTableScrollView;
        public MineralLabelCtrl npcLabel;
        public MineralLabelCtrl playerLabel;
        public MineralLabelCtrl mineralLabel;
        public GameObject LeftArrow1;
        public GameObject RightArrow1;

        /// <summary>
        /// Set by the button handlers and then read and cleared by the wait state; a flag stays
        /// true until a state clears it.
        /// </summary>
        public bool LeftClicked = false;
        public bool RightClicked = false;
        public bool HistoryClicked = false;
        public bool NeedShowBattleHistory = false;

        public bool FindClicked = false;

        public GumuRuleIntroduce introuduce;

        public GameObject btnShare;

        public GameObject btnSetDefend;
        //搜索时的雷达：整圈、两层转圈、两层刻度；搜索时隐藏矿的地图
        public GameObject fullCircle;
        public GameObject searchUI;
        public GameObject refreshUI;
        public UIWidget ScaleLevel;
        public UIWidget scaleScope;
        public GameObject miningMap;

        /// <summary>
        /// The page open now (set by its state machine); the attack page sets isSetRealBattle when
        /// the defenders are to be set after the battle.
        /// </summary>
        public static GumuPage instance;
        public bool isSetRealBattle = false;

        /// <summary>
        /// Null before the first DoOpen and after DoClose; Update and Search depend on it.
        /// </summary>
        private Mineral.FSM.MineralControl mineralControl;

        public static MineralInfo currMineralInfo;
        public static MineralDefender currDefender;

        public GumuPage()
            : base()
        { }

        public void TurnLeft()
        {
            LeftClicked = true;
        }

        public void TurnRight()
        {
            RightClicked = true;
        }

        public void ShowBattleHistory()
        {
            HistoryClicked = true;
        }
        public void ShowRule()
        {
            introuduce.gameObject.SetActive(true);
            introuduce.OpenIntroduce();
        }
        public void Search()
        {
            // Two checks run in order: the defend slots already used against the VIP limit, then
            // the rob cost against the player's mineral pieces. For example, a limit of 3 with 3
            // already set shows a popup, and a robTime of 60 at rate 2.5 costs 150, which fails
            // when the player has 100 pieces.
            int canSetCount = Com.Cyvenex.H1.Blo.DictVIPDataBlo.GetVipCount(StaticData.LoginUserInfo.vipLevel, 0, (int)VIPEFFECTYPE.ADD_MINERAL_DEFEND_COUNT);
            int setedCount = StaticData.mineralData.DefendCount();
            if (setedCount >= canSetCount)
            {
                BoxManager.CreatePopupTextBox(LanguageTools.GetText(2529));
            }
            else if ((int)(mineralControl.robTime * mineralControl.ratePerSecond) > StaticData.LoginUserInfo.PiecesMineral)
            {
                BoxManager.CreatePopupTextBox(LanguageTools.GetText(2519));
            }
            else
            {
                FindClicked = true;
                // Passing both checks clears the chosen attack heroes before the find state
                // starts.
                UIEmploy.ClearMineralAttackHeroEmploy();
                UIEmploy.selectHero = null;
            }
        }
        public void MomoShare()
        {
            BoxManager.MomoShare(ShareBoxCtrl.MomoShareType.mineral, string.Empty);
        }



        protected override void DoOpen()
        {
            Debug.Log("Gumu DoOpen!");
            // Reopening keeps an existing controller instead of building a second one.
            if (mineralControl == null)
            {
                Debug.Log("Gumu New FSM!");
                mineralControl = new Mineral.FSM.MineralControl(this);
            }
            // Marks the open-mineral guide step as shown the first time this page opens.
            if (StaticData.LoginUserInfo.userGuide.showOnLevelList[(int)FIRST_INTERACTIVE_TYPE.OPEN_MINERAL] == false)
            {
                StaticData.LoginUserInfo.userGuide.SetIsShowed((int)FIRST_INTERACTIVE_TYPE.OPEN_MINERAL);
            }
            // The share button is shown only on these three channel IDs.
            if(SDKTools.platformID==EChannel.TW_Betta||SDKTools.platformID==EChannel.KR_Test||SDKTools.platformID==EChannel.DEBUG)
            {
                btnShare.SetActive(true);
            }
            else
            {
                btnShare.SetActive(false);
            }
        }

        void Update()
        {
            if (mineralControl != null)
            {
                mineralControl.Update(Time.deltaTime);
            }
        }

        protected override void DoClose()
        {
            Debug.Log("Gumu DoClose");
            // Destroys mineralControl.enter before dropping the controller; from then on Update no
            // longer drives the state machine.
            UnityEngine.Object.Destroy(mineralControl.enter);
            mineralControl = null;
            pageManager.ShowUI();
            // Guide progress is sent to the server only when it has changed, for example through
            // the step marked in DoOpen.
            if (StaticData.LoginUserInfo.userGuide.isChanged)
            {
                GuideManager.instance.UpdateLevelIdToServer();
            }
        }



    }
}
