/*
 * Drives the arena screen. On enable it asks the server for the player's arena state and stores
 * the attack counts, cooldown, rank, rivals and defense team in fields. It then fills the rival
 * slots and the defense grid through coroutines started on ResourceManager. FixedUpdate runs the
 * cooldown down on each physics step and switches the three action objects and the
 * fightable/unfightable sets to match. Button handlers change rivals, buy attempts, skip the
 * cooldown and open sub-panels. When a covering page is removed, the defense team is resent if its
 * hero set differs from the snapshot taken when the grid was last built.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

using NetWork.Layer;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Blo;
using UI.MessageBox;
using Library.Controller;
using UI.Utility;
using Com.Game.Module.Widget;

namespace UI
{
    /// <summary>
    /// Arena page; Page calls DoOpen, DoReopen, DoClose and OnCoverPageRemove, and Unity calls
    /// Start, OnEnable and FixedUpdate.
    /// </summary>
    public class Pvp : Page
    {
        public UILabel LabDescription;
        public UILabel LabRank;
        public UILabel LabRival;
        public UILabel LabMyRank;
        public UILabel LabOwnDefense;
        public UILabel LabBattleFormation;
        public UILabel LabRefreshTimeCost;
        public UILabel LabRefreshTime;
        public UILabel LabRankPoint;
        public UILabel LabWinAward;
        public UILabel LabTotalTimes;
        /// <summary>
        /// Each label in this array gets the same localized text in InitLocalLanguage, one label
        /// per slot; the same holds for the next two arrays.
        /// </summary>
        public UILabel[] LabsChange;
        public UILabel[] LabsOrRanking;
        public UILabel[] LabsRepRequesting;
        public UILabel LabRankingText;
        public UILabel LabRemainTimes;
        public UILabel LabRefreshTimer;
        public UILabel LabAttackForce;
        /// <summary>
        /// The rival arrays are indexed by slot 0 to 2, matching playerInfos order; _SetRival and
        /// OnNextRival address slots 0 to 2 directly.
        /// </summary>
        public UILabel[] LabsRivalNames;
        public UILabel[] LabsRivalIds;
        public UILabel[] LabsRivalRanking;
        public UILabel[] LabsRivalForces;
        public UISprite[] RivalHeads;
        /// <summary>
        /// Tweens replayed from the start on every rival change, one per slot.
        /// </summary>
        public TweenAlpha[] ShakeAnimOfRival;
        public GameObject[] RivalObjects;
        public GameObject[] ChildContentObjects;
        /// <summary>
        /// SetFightable keeps this set and unfightableObjects in opposite active states.
        /// </summary>
        public GameObject[] fightableObjects;
        public GameObject[] unfightableObjects;
        public PvpIntroduce pvpIntroduce;
        public PvpRank pvpRank;
        public PvpRecord pvpRecord;
        public PvpRivalPopup pvpRivalPopup;
        public PvpCantFight pvpCantFight;
        public PvpRankUpAward pvpRankUpAward;
        #region 竞技场状态参数

        /// <summary>
        /// 战斗次数上限
        /// </summary>
        public Int32 maxNumber;
        /// <summary>
        /// 已战斗次数
        /// </summary>
        public Int32 attackCnt;
        /// <summary>
        /// 剩余刷新时间(s)
        /// </summary>
        public float lastTime;
        /// <summary>
        /// 排名
        /// </summary>
        public Int32 rank;
        /// <summary>
        /// 选手信息
        /// </summary>
        public List<PlayerInfoItem> playerInfos;
        /// <summary>
        /// 选手阵容信息
        /// </summary>
        public List<InstPlayerArenaTeam> playerArenaTeams;

        #endregion

        #region 己方阵容

        /// <summary>
        /// Template that is cloned once per defense hero into uiGrid; the template itself is never
        /// parented to the grid.
        /// </summary>
        public PortraitIcon portraitIcon;
        public UIGrid uiGrid;
        /// <summary>
        /// DefenseObj, FightObj and FightingObj are switched as a group; each switch in this class
        /// turns exactly one of them on.
        /// </summary>
        public GameObject DefenseObj;
        public GameObject FightObj;
        public GameObject FightingObj;
        public PvpBuyCount pvpBuyCount;
        public PvpResetTimer pvpResetTimer;
        /// <summary>
        /// Copied from the login info on every DoOpen.
        /// </summary>
        public int playerVipLevel = 0;
        /// <summary>
        /// Set only in DoOpen when the VIP check passes, and stays 0 otherwise, so FixedUpdate then
        /// falls back to showing FightObj.
        /// </summary>
        public int coolingTimePvp = 0;
        /// <summary>
        /// Not read or written anywhere else in this class.
        /// </summary>
        public bool isOpenVipBuyCount = false;
        public bool isOpenVipTimerSkip = false;
        #endregion
        /// <summary>
        /// Shown only while StaticData.isGuiding is true; FixedUpdate rechecks this every step.
        /// </summary>
        public GameObject newButton;
        /// <summary>
        /// Snapshot of the defense hero ids taken when the grid was last built; IsNoChange compares
        /// StaticData.defenseHeroList against it.
        /// </summary>
        private List<int> precDefenceHeroIds = new List<int>();
        /// <summary>
        /// Static so another page can set it; OnOpenDefenseHeroDialog clears it, and
        /// OnCoverPageRemove sends the team only if it is true again.
        /// </summary>
        public static bool isChangeDefenseHero = false;

        /// <summary>
        /// Turned on only in OnOpenRecord, and only for three specific channel ids.
        /// </summary>
        public GameObject momoShareBtn;

        /// <summary>
        /// Localized texts are written once here, not on each open.
        /// </summary>
        void Start()
        {
            InitLocalLanguage();
        }

        /// <summary>
        /// Each open reloads the arena state, shows the rival slots after 0.2 s, and works out the
        /// VIP cooldown skip and the remaining purchase count.
        /// </summary>
        protected override void DoOpen()
        {
            Init();

            // Invoke takes the method by name, so renaming DisplayChildrenContent silently breaks
            // this delay.
            this.Invoke("DisplayChildrenContent", 0.2f);
            playerVipLevel = StaticData.LoginUserInfo.vipLevel;
            isOpenVipTimerSkip = DictVIPDataBlo.CheckFunctionOpenVIPLevel(playerVipLevel, 64);
            if (isOpenVipTimerSkip)
            {
                // coolingTimePvp is later used both as the VIP level required by OnVipResetTimer
                // and as the value passed to pvpResetTimer.
                coolingTimePvp = DictModuleCoolingBlo.GetCoolingCastById(0);
            }         
            // Remaining purchases equal the VIP allowance minus the purchases already made;
            // InitPvpData reads this to choose between DefenseObj and FightObj once attempts are
            // used up.
            StaticData.buyCountNum = DictVIPDataBlo.GetVipCount(playerVipLevel, 0, 63) - StaticData.LoginUserInfo.VipArenaBuyTime;
            // 操作引导
            if (!StaticData.LoginUserInfo.userGuide.showOnLevelList[8])
            {
                // Marks guide step 8 as shown the first time the page opens; DoClose uploads the
                // change.
                StaticData.LoginUserInfo.userGuide.SetIsShowed(8);
            }
        }
        /// <summary>
        /// Runs on each activation, so a request goes out here in addition to the one sent by Init
        /// from DoOpen or DoReopen.
        /// </summary>
        void OnEnable()
        {
            IntoPvp();
            // The delay gives the page time to become visible before the rank-up award panel may
            // open.
            this.Invoke("CheckWinPvp", 0.2f);
        }

        /// <summary>
        /// 展示排名奖励
        /// </summary>
        void CheckWinPvp()
        {
            // upRank is a shared static; a value above zero means the rank went up and the award
            // panel is opened.
            if (StaticData.upRank > 0)
            {
                // Keeps a panel that is already showing from being opened twice.
                if (pvpRankUpAward.gameObject.activeSelf)
                {
                    return;
                }
                pvpRankUpAward.gameObject.SetActive(true);
                pvpRankUpAward.OpenRankUpAward();
            }
        }

        public override void DoReopen()
        {
            Init();
        }

        /// <summary>
        /// 延时显示
        /// </summary>
        public void DisplayChildrenContent()
        {
            // Assumes RivalObjects has at least three entries.
            for (int i = 0; i < 3; i++)
            {
                RivalObjects[i].SetActive(true);
            }
        }

        /// <summary>
        /// Guide progress reaches the server only when SetIsShowed or other guide code marked it
        /// changed.
        /// </summary>
        protected override void DoClose()
        {
            if (StaticData.LoginUserInfo.userGuide.isChanged)
            {
                GuideManager.instance.UpdateLevelIdToServer();
            }
        }

        public void Init()
        {
            IntoPvp();
        }

        private void InitLocalLanguage()
        {
            // The numbers are text ids looked up by LanguageTools.
            LabDescription.text = LanguageTools.GetText(1062);
            LabRank.text = LanguageTools.GetText(1063);
            LabRival.text = LanguageTools.GetText(1064);
            LabMyRank.text = LanguageTools.GetText(1065);
            LabOwnDefense.text = LanguageTools.GetText(1066);
            LabBattleFormation.text = LanguageTools.GetText(1067);
            LabRefreshTime.text = LanguageTools.GetText(1069);
            LabRankPoint.text = LanguageTools.GetText(1074);
            LabWinAward.text = LanguageTools.GetText(1075);
            LabTotalTimes.text = LanguageTools.GetText(1076);
            foreach (UILabel label in LabsChange)
            {
                label.text = LanguageTools.GetText(1072);
            }
            foreach (UILabel label in LabsOrRanking)
            {
                label.text = LanguageTools.GetText(1073);
            }
            foreach (UILabel label in LabsRepRequesting)
            {
                label.text = LanguageTools.GetText(1071);
            }
        }

        /// <summary>
        /// Per-step state machine. While attempts remain and the cooldown is above zero, it counts
        /// down and shows mm:ss, for example 125.4 s gives minute 2 and second 5, shown as "02:05".
        /// When the cooldown reaches zero, the fight controls come back. The SetFightable calls at
        /// the end run last and so decide the final state for the step.
        /// </summary>
        void FixedUpdate()
        {
            if (lastTime > 0 && attackCnt != maxNumber)
            {
                // Mathf.Min stops lastTime from going below zero, so it lands exactly on 0 and the
                // else-if branch can run.
                lastTime -= Mathf.Min(lastTime, Time.fixedDeltaTime);
                // The cast applies before the division, so whole seconds are used; 59.9 s gives
                // minute 0 and second 59.
                int minute = (int)lastTime / 60;
                int second = (int)lastTime % 60;
                string minuteText = minute.ToString();
                if (minute < 10)
                {
                    minuteText = "0" + minuteText;
                }
                if (second < 10)
                {
                    LabRefreshTimer.text = minuteText + ":0" + second.ToString() + " " + LanguageTools.GetText(1077);
                }
                else
                {
                    LabRefreshTimer.text = minuteText + ":" + second.ToString() + " " + LanguageTools.GetText(1077);
                }
                // Because of the "|| second != 0", this block runs on most steps; it hides the
                // fight controls while the countdown is running.
                if ((!LabRefreshTimer.gameObject.activeSelf && minute != 0) || second != 0)
                {
                    LabRefreshTimer.gameObject.SetActive(true);
                    // With the VIP cooldown skip open, FightingObj appears instead of FightObj,
                    // presumably carrying the skip option that calls OnVipResetTimer.
                    if (coolingTimePvp > 0 && isOpenVipTimerSkip)
                    {
                        FightObj.SetActive(false);
                        DefenseObj.SetActive(false);
                        FightingObj.SetActive(true);
                    }
                    else
                    {
                        FightObj.SetActive(true);
                        DefenseObj.SetActive(false);
                        FightingObj.SetActive(false);
                    }                 
                    SetFightable(false);
                }
                if ((!LabRefreshTime.gameObject.activeSelf && minute != 0) || second != 0)
                {
                    LabRefreshTime.gameObject.SetActive(true);
                }
            }
            else if (lastTime <= 0 && LabRefreshTimer.gameObject.activeSelf && attackCnt != maxNumber)
            {
                LabRefreshTime.gameObject.SetActive(false);
                LabRefreshTimer.gameObject.SetActive(false);
                FightObj.SetActive(true);
                FightingObj.SetActive(false);
                DefenseObj.SetActive(false);
                SetFightable(true);
            }

            // These two checks make newButton follow StaticData.isGuiding on every step.
            if (newButton.activeSelf && !StaticData.isGuiding)
            {
                newButton.SetActive(false);
            }
            if (!newButton.activeSelf && StaticData.isGuiding)
            {
                newButton.SetActive(true);
            }

            // Overrides the earlier SetFightable calls in the same step: fighting is allowed
            // exactly when the refresh label is hidden.
            if (LabRefreshTime.gameObject.activeSelf)
            {
                SetFightable(false);
            }
            else
            {
                SetFightable(true);
            }

            // The out-of-attempts state, where DefenseObj is active, always wins over the check
            // above.
            if (DefenseObj.activeSelf)
            {
                SetFightable(false);
            }
        }

        /// <summary>
        /// fightableObjects are set to _enable and unfightableObjects to the opposite value.
        /// </summary>
        public void SetFightable(bool _enable)
        {
            foreach (GameObject obj in fightableObjects)
            {
                obj.SetActive(_enable);
            }
            foreach (GameObject obj in unfightableObjects)
            {
                obj.SetActive(!_enable);
            }
        }
        /// <summary>
        /// 进入竞技场请求
        /// </summary>
        public void IntoPvp()
        {
            // The request has no fields; the server returns the whole arena state to
            // IntoPvpCallback.
            CSIntoArena request = new CSIntoArena();
            NetManager.Instance.SendHttp((int)ProtocolID.CSIntoArena, request, IntoPvpCallback, true);
        }
        /// <summary>
        /// 进入竞技场回调
        /// </summary>
        /// <param name="packet"></param>
        /// <param name="fSendSuccess"></param>
        public void IntoPvpCallback(Packet packet, bool fSendSuccess)
        {
            // On a failed send nothing is changed, so the previous values and display stay.
            if (fSendSuccess == true)
            {
                SCIntoArena intoPvpResult = (SCIntoArena)packet.PBody;
                maxNumber = intoPvpResult.totalAttackNum;
                attackCnt = intoPvpResult.haveAttackNum;
                // spareTime is in milliseconds; for example 90000 becomes 90.0 s for FixedUpdate
                // to count down.
                lastTime = intoPvpResult.spareTime / 1000.0f;
                rank = intoPvpResult.rankNum;
                StaticData.userRank = intoPvpResult.rankNum;//  保存排名
                playerInfos = intoPvpResult.playerInfos;
                playerArenaTeams = intoPvpResult.playerArenaTeams;
                // The fields must be assigned before this call, because InitPvpData and its
                // coroutines read them.
                InitPvpData();
            }
        }
        /// <summary>
        /// 点击更换对手按钮
        /// </summary>
        public void OnNextRival()
        {
            // The shake tweens start right away, before the server replies with the new rivals.
            NextRival();
            for (int i = 0; i < 3; i++)
            {
                ShakeAnimOfRival[i].ResetToBeginning();
                ShakeAnimOfRival[i].PlayForward();
            }
        }

        public void NextRival()
        {
            CSChangeArenaEnemy request = new CSChangeArenaEnemy();
            NetManager.Instance.SendHttp((int)ProtocolID.CSChangeArenaEnemy, request, NextRivalCallback, true);
        }
        /// <summary>
        /// Only playerInfos is replaced; the defense team and counters are left as they are.
        /// </summary>
        public void NextRivalCallback(Packet packet, bool fSendSuccess)
        {
            if (fSendSuccess == true)
            {
                SCChangeArenaEnemy nextRivalResult = (SCChangeArenaEnemy)packet.PBody;
                playerInfos = nextRivalResult.playerInfos;
                ResourceManager.GetInstance().StartCoroutine(_SetRival());
            }
        }

        /// <summary>
        /// Updates the rank and remaining-attempt labels and the action objects from the fields,
        /// then refreshes the rivals and the defense grid over the next frames.
        /// </summary>
        public void InitPvpData()
        {
            LabRankingText.text = rank.ToString();
            if (attackCnt >= maxNumber)
            {
                // NGUI colour markup; the count and the "/max" part are coloured separately.
                LabRemainTimes.text = "[fc3937]0[-]" + "[532901]/" + maxNumber + "[-]";
                // With purchases left, DefenseObj is shown, presumably offering OnVipBuyCount;
                // without purchases, FightObj is shown but fighting is disabled.
                if (StaticData.buyCountNum > 0)
                {
                    FightObj.SetActive(false);
                    FightingObj.SetActive(false);
                    DefenseObj.SetActive(true);
                }
                else
                {
                    FightObj.SetActive(true);
                    FightingObj.SetActive(false);
                    DefenseObj.SetActive(false);
                }
                SetFightable(false);
                // Setting the cooldown to zero and clamping attackCnt to maxNumber makes the
                // "attackCnt != maxNumber" guards in FixedUpdate skip the countdown.
                lastTime = 0;
                LabRefreshTimer.gameObject.SetActive(false);
                LabRefreshTime.gameObject.SetActive(false);
                attackCnt = maxNumber;
            }
            else
            {
                // For example maxNumber 5 and attackCnt 2 show "3/5".
                LabRemainTimes.text = "[fc3937]" + (maxNumber - attackCnt) + "[-]" + "[532901]/" + maxNumber + "[-]";
                // With the cooldown still running, the action objects are left for FixedUpdate to
                // set.
                if (lastTime <= 0)
                {
                    FightObj.SetActive(true);
                    FightingObj.SetActive(false);
                    DefenseObj.SetActive(false);
                }
            }

            // Both coroutines run on ResourceManager, so they keep running even if this page is
            // disabled in the meantime.
            ResourceManager.GetInstance().StartCoroutine(_SetRival());
            ResourceManager.GetInstance().StartCoroutine(_SetDefense());
        }

        public void OnOpenIntroduce()
        {
            if (!pvpIntroduce.gameObject.activeSelf)
            {
                pvpIntroduce.gameObject.SetActive(true);
            }
            pvpIntroduce.OpenIntroduce();
        }

        /// <summary>
        /// 初始化对手
        /// </summary>
        /// <returns></returns>
        IEnumerator _SetRival()
        {
            for (int i = 0; i < playerInfos.Count && i < 3; ++i)
            {
                LabsRivalNames[i].text = playerInfos[i].playerName;

                LabsRivalIds[i].text = playerInfos[i].PLId.ToString();
                LabsRivalForces[i].text = playerInfos[i].fightPower + "";
                LabsRivalRanking[i].text = playerInfos[i].rank + "";
                RivalHeads[i].spriteName = DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(playerInfos[i].HPId);

                // The PvpRival on each slot holds the data that OnClickFight and OnGlanceRival
                // read when that slot's button is used.
                PvpRival pvpRival = RivalObjects[i].GetComponent<PvpRival>();
                pvpRival.PlayerId = playerInfos[i].PId;
                pvpRival.Level= playerInfos[i].PLId;
                pvpRival.PlayerName = playerInfos[i].playerName;
                pvpRival.Rank = playerInfos[i].rank;
                pvpRival.VipLevel = playerInfos[i].VLId;

                //用于visit的头像
                pvpRival.HeadId = playerInfos[i].HPId;

                yield return null;
            }
        }

        public void OnOpenDefenseHeroDialog()
        {
            isChangeDefenseHero = false;
            // Opens the defense selection page; isChangeDefenseHero is reset first so that
            // OnCoverPageRemove only acts if it is set again.
            PageManager.GetInstance().OpenPage("PVPSelectHero", string.Empty);
        }

        /// <summary>
        /// 还原竞技场守卫阵容
        /// </summary>
        private void ResetDefense()
        {
            ResourceManager.GetInstance().StartCoroutine(_ResetDefense());
        }

        /// <summary>
        /// Rebuilds the grid from StaticData.defenseHeroList after a successful upload. It waits
        /// one frame so the destroyed icons are gone, then retakes the snapshot and recomputes the
        /// total strength.
        /// </summary>
        IEnumerator _ResetDefense()
        {
            // With an empty list the old icons are not destroyed.
            if (StaticData.defenseHeroList.Count != 0)
            {
                foreach (Transform obj in uiGrid.GetChildList())
                {
                    Destroy(obj.gameObject);
                }
            }

            uiGrid.repositionNow = true;

            yield return null;

            // The snapshot is retaken here, so a later IsNoChange compares against the team that
            // was just sent.
            precDefenceHeroIds.Clear();

            int totalStrength = 0;
            // Built in reverse list order, the same as _SetDefense builds the server team.
            for (int i = StaticData.defenseHeroList.Count - 1; i >= 0; i--)
            {
                UIHero uiHero = UIHero.GetHeroById(StaticData.defenseHeroList[i]);
                SimpleHeroInfo info = new SimpleHeroInfo();
                info.cardTableId = uiHero.heroId;
                info.heroId = uiHero.heroId;
                info.heroTemplateId = uiHero.heroId;
                info.rarity = uiHero.Quality;
                info.isShowSuiNum = true;

                PortraitIcon icon = Instantiate(portraitIcon) as PortraitIcon;
                icon.Init(info);
                uiGrid.AddChild(icon.transform);
                icon.transform.localScale = Vector3.one;

                icon.gameObject.SetActive(true);
                if (!precDefenceHeroIds.Contains(uiHero.heroId))
                {
                    precDefenceHeroIds.Add(uiHero.heroId);
                }
            }

            // Strength is the sum of each hero's fightingPower plus relation bonuses. A relation
            // counts only when every hero it needs is in the defense list, and then each of its
            // related heroes adds (int)(power × PercentAdd) + NumberAdd. For example 1000 × 0.1 +
            // 50 = 150.
            foreach (int heroId in StaticData.defenseHeroList)
            {
                totalStrength += UIHero.GetHeroById(heroId).fightingPower;

                if (!RelationData.mID_Relation.ContainsKey(heroId)) continue;

                foreach (RelationData rd in RelationData.mID_Relation[heroId])
                {
                    List<int> allHeroList = rd.GetAllNeedHeroId();
                    bool isCome = true;
                    foreach (int id in allHeroList)
                    {
                        if (!StaticData.defenseHeroList.Contains(id))
                        {
                            isCome = false;
                            break;
                        }
                    }

                    if (isCome)
                    {
                        foreach (RelationHero rh in rd.RelatinHero)
                        {
                            int relationStregth = 0;

                            UIHero uiHero = UIHero.GetHeroById(rh.RelatinHeroId);
                            // Related heroes that GetHeroById cannot find add nothing.
                            if (uiHero == null) continue;
                            int HeroStrength = uiHero.fightingPower;
                            relationStregth = (int)(HeroStrength * rh.PercentAdd) + rh.NumberAdd;
                            totalStrength += relationStregth;
                        }
                    }
                }
            }

            yield return null;

            uiGrid.repositionNow = true;

            LabAttackForce.text = totalStrength + "";
        }

        /// <summary>
        /// Removes duplicates and keeps the first occurrence of each id, in the original order.
        /// </summary>
        private List<int> DeletRepeatHero(List<int> heroIds)
        {
            List<int> result = new List<int>();
            foreach (int heroId in heroIds)
            {
                if (!result.Contains(heroId))
                {
                    result.Add(heroId);
                }
            }
            return result;
        }

        /// <summary>
        /// 初始化我的碉堡成员
        /// </summary>
        /// <returns></returns>
        IEnumerator _SetDefense()
        {
            foreach (Transform obj in uiGrid.GetChildList())
            {
                Destroy(obj.gameObject);
            }

            uiGrid.repositionNow = true;

            yield return null;

            precDefenceHeroIds.Clear();

            int totalStrength = 0;
            // Created here so that the Contains and Add calls below, and later IsNoChange, always
            // have a list.
            if (StaticData.defenseHeroList == null)
            {
                StaticData.defenseHeroList = new List<int>();
            }
            List<int> heroIds = new List<int>();

            // Walks the server team backwards from the fifth entry at most.
            for (int i = Mathf.Min(playerArenaTeams.Count, 5) - 1; i >= 0; i--)
            {
                UIHero uiHero = UIHero.GetHeroById(playerArenaTeams[i].HeroId);
                // Duplicate hero ids in the server team produce only one icon.
                if (heroIds.Contains(uiHero.heroId))
                {
                    continue;
                }
                heroIds.Add(uiHero.heroId);

                SimpleHeroInfo info = new SimpleHeroInfo();
                info.cardTableId = uiHero.heroId;
                info.heroId = uiHero.heroId;
                info.heroTemplateId = uiHero.heroId;
                info.rarity = uiHero.Quality;
                info.isShowSuiNum = true;

                PortraitIcon icon = Instantiate(portraitIcon) as PortraitIcon;
                icon.Init(info);
                uiGrid.AddChild(icon.transform);
                icon.transform.localScale = Vector3.one;
                icon.gameObject.SetActive(true);

                uiGrid.repositionNow = true;

                int heroId = playerArenaTeams[i].HeroId;

                // Ids are only added, never removed, so ids already in the shared list from
                // earlier stay there and count toward strength.
                if (!StaticData.defenseHeroList.Contains(heroId))
                {
                    StaticData.defenseHeroList.Add(heroId);//  同时在视野内添加防守武将
                }
                if (!precDefenceHeroIds.Contains(heroId))
                {
                    precDefenceHeroIds.Add(heroId);
                }
            }

            // Same strength and relation-bonus calculation as in _ResetDefense, run over the
            // merged shared list.
            foreach (int heroId in StaticData.defenseHeroList)
            {
                totalStrength += UIHero.GetHeroById(heroId).fightingPower;

                if (!RelationData.mID_Relation.ContainsKey(heroId)) continue;

                foreach (RelationData rd in RelationData.mID_Relation[heroId])
                {
                    List<int> allHeroList = rd.GetAllNeedHeroId();
                    bool isCome = true;
                    foreach (int id in allHeroList)
                    {
                        if (!StaticData.defenseHeroList.Contains(id))
                        {
                            isCome = false;
                            break;
                        }
                    }

                    if (isCome)
                    {
                        foreach (RelationHero rh in rd.RelatinHero)
                        {
                            int relationStregth = 0;

                            UIHero uiHero = UIHero.GetHeroById(rh.RelatinHeroId);
                            if (uiHero == null) continue;
                            int HeroStrength = uiHero.fightingPower;

                            relationStregth = (int)(HeroStrength * rh.PercentAdd) + rh.NumberAdd;
                            totalStrength += relationStregth;
                        }
                    }
                }
            }

            uiGrid.repositionNow = true;

            yield return null;

            // Written after a final frame so the grid has repositioned before the total appears.
            LabAttackForce.text = totalStrength + "";
        }

        /// <summary>
        /// 打开排名界面
        /// </summary>
        public void OnOpenRank()
        {
            if (!pvpRank.gameObject.activeSelf)
            {
                pvpRank.gameObject.SetActive(true);
            }
            pvpRank.OpenPvpRank();
        }

        /// <summary>
        /// 打开战报界面
        /// </summary>
        public void OnOpenRecord()
        {
            if (!pvpRecord.gameObject.activeSelf)
            {
                pvpRecord.gameObject.SetActive(true);
            }
            pvpRecord.OpenRecord();

            // The share button appears only for these three channel ids and is hidden for all
            // others.
            if (SDKTools.platformID == EChannel.TW_Betta || SDKTools.platformID == EChannel.KR_Test || SDKTools.platformID == EChannel.DEBUG)
            {
                momoShareBtn.SetActive(true);
            }
            else
            {
                momoShareBtn.SetActive(false);
            }
        }

        /// <summary>
        /// 点击挑战按钮
        /// </summary>
        /// <param name="button"></param>
        public void OnClickFight(GameObject button)
        {
            // The selected rival is handed to the SelectHero page through a static field.
            StaticData.PvpRivalData = button.GetComponent<PvpRival>();
            // Opens hero selection with the PVP type option.
            PageManager.GetInstance().OpenPage("SelectHero", SelectHeroCtrl.GetOption(SelectHeroCtrl.PVP_TYPE, 0));
        }
        /// <summary>
        /// 点击查看挑战者
        /// </summary>
        /// <param name="button"></param>
        public void OnGlanceRival(GameObject button)
        {
            if (!pvpRivalPopup.gameObject.activeSelf)
            {
                pvpRivalPopup.gameObject.SetActive(true);
            }
            PvpRival rival = button.GetComponent<PvpRival>();
            // The popup loads the rival by PlayerId, the id that _SetRival stored on that slot.
            pvpRivalPopup.OnOpenPvpRivalPopup(rival.PlayerId);
        }

        /// <summary>
        /// The team is sent only if the flag was set, the list is not empty, and its hero set
        /// differs from the snapshot.
        /// </summary>
        public override void OnCoverPageRemove()
        {
            if (isChangeDefenseHero && StaticData.defenseHeroList.Count > 0 && IsNoChange() == false)
            {
                SendDefenseHeros();
            }
        }

        /// <summary>
        /// Returns true when the shared list and the snapshot have the same count and every
        /// snapshot id is in the list; order does not matter, so {3,7} and {7,3} count as
        /// unchanged.
        /// </summary>
        private bool IsNoChange()
        {
            if (StaticData.defenseHeroList.Count != precDefenceHeroIds.Count)
            {
                return false;
            }
            foreach (int heroId in precDefenceHeroIds)
            {
                if (!StaticData.defenseHeroList.Contains(heroId))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 发送我的碉堡阵容
        /// </summary>
        private void SendDefenseHeros()
        {
            // Duplicate ids are dropped while the request is filled, and list order is kept.
            CSInitArena request = new CSInitArena();
            for (int i = 0; i < StaticData.defenseHeroList.Count; i++)
            {
                int heroId = StaticData.defenseHeroList[i];
                if (!request.heroIds.Contains(heroId))
                {
                    request.heroIds.Add(heroId);
                }
            }
            NetManager.Instance.SendHttp((int)ProtocolID.CSInitArena, request, SendDefenseHerosCallback, true);
        }
        private void SendDefenseHerosCallback(Packet packet, bool fSendSuccess)
        {
            // On success the grid and strength are rebuilt from the shared list and a new snapshot
            // is taken; on failure the old grid stays.
            if (fSendSuccess == true)
            {
                ResetDefense();
            }
        }

        /// <summary>
        /// 提示不能挑战
        /// </summary>
        public void CantFightTip()
        {
            // The 1f is passed to pvpCantFight.Open as is.
            pvpCantFight.Open(1f);
        }

        /// <summary>
        /// 购买次数
        /// </summary>
        public void OnVipBuyCount()
        {
            // vipArenaBuyCount holds the VIP level required for each purchase, indexed by
            // purchases already made. Once all entries are used, the last one keeps applying. For
            // example, with [0,2,5], one purchase made and VIP 3, entry 2 is met and the buy
            // dialog opens with 2.
            if (StaticData.LoginUserInfo.VipArenaBuyTime >= StaticData.vipArenaBuyCount.Count 
                && StaticData.LoginUserInfo.vipLevel >= StaticData.vipArenaBuyCount[StaticData.vipArenaBuyCount.Count - 1])
            {
                pvpBuyCount.Init(StaticData.vipArenaBuyCount[StaticData.vipArenaBuyCount.Count - 1], this);
            }
            else if (StaticData.LoginUserInfo.vipLevel >= StaticData.vipArenaBuyCount[StaticData.LoginUserInfo.VipArenaBuyTime])
            {
                pvpBuyCount.Init(StaticData.vipArenaBuyCount[StaticData.LoginUserInfo.VipArenaBuyTime], this);
            }
            else
            {
                // When the VIP level is too low for the next purchase, the charge page opens
                // instead.
                PageManager.GetInstance().OpenPage("ChargePage", "type=0&istopbarshow=1&issildershow=1");
            }
        }

        /// <summary>
        /// 跳过冷却
        /// </summary>
        public void OnVipResetTimer()
        {
            // The skip dialog opens only when the player's VIP level is at least coolingTimePvp;
            // otherwise the click does nothing.
            if (StaticData.LoginUserInfo.vipLevel >= coolingTimePvp)
            {
                pvpResetTimer.Init(coolingTimePvp, this);
            }
        }

        public void OpenPvpShop()
        {
            PageManager.GetInstance().OpenPage("Shop_Pvp", ShopBase.GetOption(17));
        }

        public void MomoShare()
        {
            BoxManager.MomoShare(ShareBoxCtrl.MomoShareType.pvpHistory, string.Empty);
        }

        /// <summary>
        /// Static, so a replay can be started from chat without an instance of this page; it simply
        /// forwards to PvpReplay.
        /// </summary>
        public static void ChatReplay(long replayId, PvpReplay.ViewType type)
        {
            PvpReplay.ChatPvpReplay(replayId, type);
        }
    }
}
