/*
 * Base page for choosing a special-battle stage. It reads prop and sub from the page options and
 * builds a SpeBattleControl whose callbacks hide or show the BeforeSpecialBattle header and close
 * the page; Update ticks that controller every frame. Subclasses supply InitUI and DestroyFlash. A
 * stage button click reaches ToSelectHero, which checks attempts, the stage's enabled flag and the
 * header's cooldown state before opening the BattleBefore page. Before leaving, the page writes a
 * prop and sub into optionParams, in the same prop=...&sub=... form that GetOption builds and
 * DoOpen parses.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Com.Cyvenex.H1.DictEnum;

using UnityEngine;
using SpeBattle;
using Com.Game.Module.Widget;

namespace UI
{
    public class SelectSpeBase : Page
    {
        public BeforeSpecialBattle bBefore;
        public GameObject flashPref;

        /// <summary>
        /// Created in DoOpen; it is null before that, which Update checks.
        /// </summary>
        protected SpeBattleControl _sbControl;

        //Page Param
        int prop;
        bool hasSub;

        protected override void DoOpen()
        {
            // Both keys must be present, and prop must parse as an integer. sub counts as true
            // only for exactly "1".
            prop = int.Parse(optionParams["prop"]);
            string sub = optionParams["sub"];
            if (sub.Equals("1"))
                hasSub = true;
            else
                hasSub = false;

            // _sbControl exists from here on, before the subclass InitUI and the base open run.
            InitLogic(prop, hasSub);
            InitUI();
            
            base.DoOpen();
        }

        /// <summary>
        /// Back from the pre-battle page: the figures that the stage's click took away are built again.
        /// </summary>
        public override void OnCoverPageRemove()
        {
            InitUI();
        }

        protected virtual void Update()
        {
            if (_sbControl != null)
            {
                _sbControl.Update(Time.deltaTime);
            }
        }

        protected virtual void InitUI()
        {
            
        }

        private void InitLogic(int prop, bool hasSub)
        {
            _sbControl = new SpeBattleControl(this, prop, hasSub);
            // The controller calls back into this page: fun_closetab hides the header, fun_show_ui
            // shows it, and fun_getzhanxun closes the page.
            _sbControl.fun_closetab = new SpeBtlUIFunc(CloseBeforeUI);
            _sbControl.fun_show_ui = new SpeBtlUIFunc(OpenBeforeUI);
            _sbControl.fun_getzhanxun = new SpeBtlUIFunc(Close);
        }

        #region tools
        protected void CloseBeforeUI()
        {
            bBefore.gameObject.SetActive(false);
        }

        protected void OpenBeforeUI()
        {
            bBefore.gameObject.SetActive(true);
        }

        public void CloseCurUI()
        {
            _sbControl.CloseCurUI();
        }

        public void CloseSubUI()
        {
            _sbControl.CloseSubUI();
        }

        #endregion tools

        #region  button Functions
        protected void OpenDesc(DictPropEnum prop)
        {
            // optionParams is overwritten with prop 0 and sub "0" before the description page
            // opens.
            SetUIOptions(0, false);

            // The chapter's prop is passed as the description ID; this returns null for props
            // not listed in GetChapterData, and then throws.
            int id = GetChapterData(prop).prop;
            PageManager.GetInstance().OpenPage("SpeBattleDesc", SpeBattleDesc.GetOption(id));
        }
        #endregion button Functions

        #region Function Tools
        protected ChapterData GetChapterData(DictPropEnum prop)
        {
            // Only the five listed props search StaticData.allChapters, and the first chapter with
            // a matching prop is returned. Any other prop, or no match, gives null.
            switch (prop)
            {
                case DictPropEnum.Temple:
                case DictPropEnum.Dwarf:
                case DictPropEnum.Halberd:
                case DictPropEnum.Curse:
                case DictPropEnum.FemaleWarlord:
                    foreach (ChapterData data in StaticData.allChapters)
                    {
                        if (data.prop == (int)prop)
                        {
                            return data;
                        }
                    }
                    break;
            }

            return null;
        }

        private void SetUIOptions(int prop, bool hasSub)
        {
            optionParams["prop"] = prop.ToString();
            // Written in the same "1"/"0" form that DoOpen compares against.
            optionParams["sub"] = hasSub ? "1" : "0";
        }

        
        /// <summary>
        /// Coroutine that loads only the "daiji" action for the hero's prefab and waits a frame at
        /// a time until loading finishes. An owned hero then plays it with the flag true at white;
        /// any other hero plays it with false, then is paused and tinted 0.3 grey. Without a
        /// FightingAnimation component it ends at once.
        /// </summary>
        protected IEnumerator InitAnimation(GameObject hero, int heroId, bool isOwn)
        {
            FightingAnimation fightAnimation = hero.GetComponent<FightingAnimation>();
            List<string> actList = new List<string>();

            actList.Add("daiji");
            if (fightAnimation != null)
            {
                fightAnimation.LoadResource(UIHero.GetHeroById(heroId).prefabID, actList);
                while (!fightAnimation.LoadComplete())
                {
                    yield return null;
                }
                if (isOwn)
                {
                    fightAnimation.Play("daiji", true);
                    fightAnimation.color = Color.white;
                }
                else
                {
                    fightAnimation.Play("daiji", false);
                    fightAnimation.Pause();
                    fightAnimation.color = new Color(0.3f, 0.3f, 0.3f, 1f);
                }
            }
        }

        protected GameObject CreateFlashObject(Transform trans)
        {
            // The copy is parented under trans with unit scale; its local position is not set
            // here.
            GameObject od = GameObject.Instantiate(flashPref) as GameObject;

            od.transform.parent = trans;
            od.transform.localScale = Vector3.one;
            return od;
        }
        #endregion Function Tools

        #region UI Click Function
        public void ToSelectHero(GameObject go)
        {
            // The button's name is the stage ID written by BeforeSpecialBattle.InitUI. It must
            // parse as an integer and be a key of StaticData.CopyDatas.
            int id = int.Parse(go.name);

            // 检查是否次数已过
            CopyData copyData = StaticData.CopyDatas[id];
            // Out of attempts when count reaches the chapter's battle limit.
            if (copyData.Chapter.count >= copyData.Chapter.restrictionTime)
            {
                BoxManager.CreateMsgBox(LanguageTools.GetText(2014));
                return;
            }

            // Look if in Cd
            if (copyData.Enabled)
            {
                // isStart is true while the chapter's cooldown runs with attempts left, and then
                // entry is refused with message 2075.
                if (!bBefore.isStart)
                {
                    string option = string.Empty;

                    // For chapter types other than CAVERN and TRIAL the option stays empty.
                    if (copyData.Chapter.type == CopyType.CAVERN)
                        option = BattleBeforeCtrl.CreteOptions(BattleBeforeCtrl.BBCCopyType.cavern, copyData.Chapter.prop, copyData.ID, true);
                    else if (copyData.Chapter.type == CopyType.TRIAL)
                        option = BattleBeforeCtrl.CreteOptions(BattleBeforeCtrl.BBCCopyType.trial, copyData.Chapter.prop, copyData.ID, true);

                    // Stores this chapter's prop, with sub on, in optionParams before the
                    // BattleBefore page opens.
                    SetUIOptions(copyData.Chapter.prop, true);

                    PageManager.GetInstance().OpenPage("BattleBefore", option);

                    // The subclass hook removes flash effects once the BattleBefore page is open.
                    DestroyFlash();
                }
                else
                {
                    BoxManager.CreateMsgBox(LanguageTools.GetText(2075));
                }
            }
            else
            {
                BoxManager.CreateMsgBox(LanguageTools.GetText(2026));
            }
        }

        protected virtual void DestroyFlash()
        {
        }
        #endregion

        #region Static Method

        public static string GetOption(int prop, bool hasSub)
        {
            // GetOption(3, true) gives "prop=3&sub=1".
            string option = "prop=" + prop;
            option += "&sub=" + (hasSub ? "1" : "0");
            return option;
        }

        public static string GetDefault()
        {
            // The default carries prop -1 and sub "0".
            return GetOption(-1, false);
        }
        #endregion Static Method
    }
}
