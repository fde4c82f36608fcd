/*
 * Drives the battle screen overlay. EnterBattle resets the coin and drop counters and hides the
 * world-boss widgets. It then shows or hides the auto button, pace bar, fast-pass and forward
 * controls according to the BattleManager's copy type, and RefreshTopUI turns on that kind's
 * widget set one frame later. During the fight, AddDropMoney and AddDropNumber raise the counters
 * with a scale pulse, ResetRoundNum updates the wave label, and ShowForwordBtn with
 * TipForwardClick counts down a per-player hint kept in PlayerPrefs. ExitBattle restores the time
 * scale, clears the background and portraits, hides both widget sets and unloads the language
 * atlas textures.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Battle;

namespace Battle
{
    public class BattleUIObj : MonoBehaviour
    {
        /// <summary>
        /// Moved to local y 660 when the two player heads are shown in new PVP or WULIN battles,
        /// otherwise to y -60.
        /// </summary>
        public FightTimer timerNumShown;
        
        public BattleSetting battleSetting;

        public BattleResultLayer battleResultLayer;

        public PortraitPanel m_portraitPanel;

        public Renderer InBattleBackground;

        public GameObject forwordTips;

        public UILabel steps;

        /// <summary>
        /// Path last passed to SetBackground. ClearBackground only nulls the texture once this is
        /// non-null, so before the first SetBackground the material keeps whatever texture it
        /// started with.
        /// </summary>
        private string m_backgroundLoadStr;

        public AutoBattleBtn auto;

        public GameObject paceBar, groupType, fastPass;

        public GameObject forwordBtn;

        /// <summary>
        /// Running item count shown in dropLabel; EnterBattle sets it back to 0.
        /// </summary>
        public int dropNum = 0;

        public UILabel dropLabel;

        public int dropMoney = 0;

        public UILabel moneyDropLabel;

        //战斗中扫荡或者前进组件
        public GameObject[] normalAll;

        //世界BOSS专属组件
        public GameObject[] bossAll;

        //语言加载图集
        public UIAtlas[] langAtlas;

        public BattleWord charWord;
        /// <summary>
        /// 对话界面
        /// </summary>
        public BattleDialog charDialog;

        public BattleGuardTip guardTip;

        public GameObject skipAudoBtn;

        public GameObject playerHeadShowObj;
        public SimplePlayerInfo leftPlayerInfo;
        public SimplePlayerInfo rightPlayerInfo;
        public GameObject battleBgmObj;

        /// <summary>
        /// Copy of the per-player "forwardBtn" hint counter, read by ShowForwordBtn;
        /// TipForwardClick decrements this copy and writes it back, so ShowForwordBtn must run
        /// first.
        /// </summary>
        private int forwardCount;

        /// <summary>
        /// Write-only; tints the background renderer's material, and EnterBattle sets it back to
        /// white.
        /// </summary>
        public Color backgroundColor
        {
            set { InBattleBackground.material.color = value; }
        }

        /// <summary>
        /// 战斗中，增加获得金币的数量
        /// </summary>
        public void AddDropMoney(int num)
        {
            this.dropMoney += num;
            moneyDropLabel.text = this.dropMoney.ToString();
            // The label shows the new total, e.g. 120 plus 30 shows "150". The TweenScale is
            // rewound before playing so every gain pulses again, even if the previous pulse is
            // still running; the label's object must carry a TweenScale.
            TweenScale ts = moneyDropLabel.gameObject.GetComponent<TweenScale>();
            ts.enabled = true;
            ts.ResetToBeginning();
            ts.PlayForward();
        }

        public void AddDropNumber(int num)
        {
            // Same pattern as AddDropMoney, but for the number of dropped items.
            this.dropNum += num;
            dropLabel.text = this.dropNum.ToString();
            TweenScale ts = dropLabel.gameObject.GetComponent<TweenScale>();
            ts.enabled = true;
            ts.ResetToBeginning();
            ts.PlayForward();
        }

        /// <summary>
        /// Called when a battle starts. StaticData.isAuto starts false here, and only the PVP,
        /// WORLD_BOSS and WULIN branches of the switch below set it true.
        /// </summary>
        public void EnterBattle()//进入战斗
        {
            battleBgmObj.SetActive(true);
            dropMoney = 0;
            moneyDropLabel.text = "0";
            dropNum = 0;
            dropLabel.text = "0";
            StaticData.isAuto = false;

            // The battle kind's widgets (bossAll for a world boss, else normalAll) are turned on one
            // frame later in RefreshTopUI.
            StartCoroutine(RefreshTopUI());

            // Only bossAll is hidden here; normalAll keeps its current state until RefreshTopUI
            // runs next frame and turns on whichever set matches the battle type.
            foreach (var item in bossAll)
            {
                item.SetActive(false);
            }


            dropMoney = 0;
            dropNum = 0;

            groupType.SetActive(false);
            forwordTips.SetActive(false);
            
            backgroundColor = Color.white;

            // skipAudoBtn can already be gone, because PortraitPanel.SetAuto destroys it the first
            // time auto mode is switched on.
            if(skipAudoBtn != null)
            {
                skipAudoBtn.SetActive(false);
            }


            // Each copy type sets its own layout; a type not listed leaves these widgets as they
            // were, and WORLD_BOSS does not touch fastPass.
            switch (BattleManager.GetInstance().Type)
            {
                case CopyType.PVP:
                    auto.InitState(AutoState.AUTO1);
                    auto.gameObject.SetActive(true);
                    paceBar.SetActive(true);
                    fastPass.SetActive(false);
                    forwordBtn.SetActive(false);
                    StaticData.isAuto = true;
                    break;
                case CopyType.LEVEL:
                case CopyType.ELITE:
                    // The skip-auto button appears only when the player has reached AUTO_MIN_LEVEL
                    // and the per-player "autoBtn" flag (default 1) is still positive.
                    // PortraitPanel.SetAuto sets that flag to 0 on first use, so the button is
                    // offered until auto mode has been tried once.
                    if ((StaticData.LoginUserInfo.localLevel >= StaticData.AUTO_MIN_LEVEL) 
                        && (PlayerPrefs.GetInt("P" + StaticData.LoginUserInfo.playerId + "autoBtn", 1) > 0) 
                        && (skipAudoBtn != null))
                    {
                        skipAudoBtn.SetActive(true);
                    }
                    auto.gameObject.SetActive(true);
                    auto.InitState(AutoState.NONE);
                    paceBar.SetActive(false);
                    fastPass.SetActive(true);
                    forwordBtn.SetActive(true);
                    break;
                case CopyType.CAVERN:
                case CopyType.TRIAL:
                    fastPass.SetActive(true);
                    forwordBtn.SetActive(true);
                    auto.gameObject.SetActive(true);
                    auto.InitState(AutoState.NONE);
                    paceBar.SetActive(false);
                    break;
                case CopyType.TREASURE:
                    fastPass.SetActive(false);
                    forwordBtn.SetActive(false);
                    auto.gameObject.SetActive(true);
                    auto.InitState(AutoState.NONE);
                    paceBar.SetActive(false);
                    break;
                case CopyType.CRUSADE:
                    fastPass.SetActive(false);
                    forwordBtn.SetActive(false);
                    auto.gameObject.SetActive(true);
                    auto.InitState(AutoState.NONE);
                    paceBar.SetActive(false);
                    break;
                case CopyType.GUARD:
                    fastPass.SetActive(false);
                    forwordBtn.SetActive(false);
                    auto.gameObject.SetActive(false);
                    paceBar.SetActive(false);
                    break;
                case CopyType.WORLD_BOSS:
                    auto.InitState(AutoState.AUTO1);
                    auto.gameObject.SetActive(true);
                    paceBar.SetActive(true);
                    forwordBtn.SetActive(true);
                    StaticData.isAuto = true;
                    break;
                case CopyType.WULIN:
                    auto.InitState(AutoState.AUTO1);
                    auto.gameObject.SetActive(true);
                    paceBar.SetActive(true);
                    fastPass.SetActive(false);
                    forwordBtn.SetActive(false);
                    StaticData.isAuto = true;
                    break;
            }

            // A battle_num of 0 or 1 hides the wave label; with 3 waves it starts at "1/3", and
            // ResetRoundNum advances it.
            if(StaticData.battleInfo.battle_num <= 1)
            {
                steps.gameObject.SetActive(false);
            }
            else
            {
                steps.text = "1" + "/" + StaticData.battleInfo.battle_num;
                steps.gameObject.SetActive(true);
            }
            // Player heads are shown only for PVP or WULIN battles whose battleInfo is flagged
            // is_new; the two SimplePlayerInfo panels are filled from the left and right entries.
            CopyType levelType = BattleManager.GetInstance().Type;
            if ((levelType == CopyType.PVP || levelType == CopyType.WULIN)
                && StaticData.battleInfo.is_new)
            {
                playerHeadShowObj.SetActive(true);
                leftPlayerInfo.gameObject.SetActive(true);
                rightPlayerInfo.gameObject.SetActive(true);
                timerNumShown.transform.localPosition = new Vector3(174, 660, 0);
                leftPlayerInfo.ShowPlayerInfo(StaticData.battleInfo.left);
                rightPlayerInfo.ShowPlayerInfo(StaticData.battleInfo.right);
            }
            else
            {
                playerHeadShowObj.SetActive(false);
                leftPlayerInfo.gameObject.SetActive(false);
                rightPlayerInfo.gameObject.SetActive(false);
                timerNumShown.transform.localPosition = new Vector3(174, -60, 0);
            }
        }

        /// <summary>
        /// The yield delays the widget switch by one frame; the set is bossAll for WORLD_BOSS and
        /// normalAll for every other type.
        /// </summary>
        public IEnumerator RefreshTopUI()
        {
            yield return null;

            GameObject[] showArray = (BattleManager.GetInstance().Type == CopyType.WORLD_BOSS) ? bossAll : normalAll;

            foreach (GameObject item in showArray)
            {
                item.SetActive(true);
            }
        }

        public void ExitBattle()
        {
            // Resets the time scale, because PortraitPanel.SetAuto may have changed it during the
            // fight.
            Time.timeScale = 1.0f;

            ClearBackground();

            m_portraitPanel.Clear();

            foreach (var item in normalAll)
            {
                item.SetActive(false);
            }

            foreach (var item in bossAll)
            {
                item.SetActive(false);
            }

            // Releases the texture behind each language atlas's sprite material through
            // Resources.UnloadAsset.
            foreach (var item in langAtlas)
            {
                Resources.UnloadAsset(item.spriteMaterial.mainTexture);
            }

            if (guardTip.gameObject.activeSelf)
            {
                guardTip.Hide();
            }
        }

        public void SetBackground(string path)
        {
            ClearBackground();
            // The old texture is detached first, then the new one loaded by TextureLoader is
            // applied and its path recorded.
            InBattleBackground.material.mainTexture = TextureLoader.Instance.LoadBackground(path);
            m_backgroundLoadStr = path;
        }

        public void ClearBackground()
        {
            if (m_backgroundLoadStr != null)
            {
                InBattleBackground.material.mainTexture = null;
            }
        }

        public void OpenSetting()
        {
            battleSetting.ShowBattleSetting();
        }

        public static BattleUIObj GetInstance()
        {
            // Searches the scene by tag on every call. If no object carries the tag, el is null
            // and the next line throws.
            GameObject el = GameObject.FindWithTag("BattleUIObj");
            return el.GetComponent<BattleUIObj>();
        }

        public void ShowResult(bool isPlayerWin)
        {
            // Deactivates every direct child of this object before the result page is asked to
            // show.
            foreach (Transform item in transform)
            {
                item.gameObject.SetActive(false);
            }

            battleResultLayer.ShowResultPage(isPlayerWin);
        }

        public void ShowForwordBtn()
        {
            forwordTips.SetActive(true);

            // The counter defaults to 2. At level 8 or above it is set to 0 without showing the
            // tip. Below level 8 the guard tip is shown, and each tip click lowers the counter,
            // e.g. 2 then 1 then 0, after which the tip no longer appears.
            forwardCount = PlayerPrefs.GetInt("P" + StaticData.LoginUserInfo.playerId + "forwardBtn", 2);
            if (forwardCount > 0)
            {
                if(StaticData.LoginUserInfo.localLevel >= 8)
                {
                    PlayerPrefs.SetInt("P" + StaticData.LoginUserInfo.playerId + "forwardBtn", 0);
                }
                else
                {
                    guardTip.ShowGuardTip(LanguageTools.GetText(3023), forwordTips.transform, TipForwardClick);
                }
            }
        }

        public void TipForwardClick()
        {
            // Pre-decrement, so the lowered value is what gets stored.
            PlayerPrefs.SetInt("P" + StaticData.LoginUserInfo.playerId + "forwardBtn", --forwardCount);
        }

        /// <summary>
        /// 继续行进
        /// </summary>
        public void OnContinueMove()
        {
            // Hides the forward tip before the state switch so it is not left up while the battle
            // moves to the next wave.
            forwordTips.SetActive(false);
            BattleManager.GetInstance().SwitchState(BattleStateType.FORWARD_TO_NEXT);
        }

        public void ResetRoundNum()
        {
            // Round comes from BattleManager, e.g. round 2 of 3 shows "2/3".
            steps.text = BattleManager.GetInstance().Round + "/" + StaticData.battleInfo.battle_num;
        }
    }
}
