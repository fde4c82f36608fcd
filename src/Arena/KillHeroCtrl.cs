/*
 * Controls the hero picker used to choose up to five heroes to forbid in an arena round, built on
 * the shared select-hero base and its state machine. Picks live in the static list
 * ArenaData.s_Heroi, which the constructor clears and which also serves as mTenHeroIDLst for
 * marking rows. Rows are built from ArenaData._kArenaList and filtered by position type, and the
 * page's count label is refreshed once a second. Confirming joins the picks into a comma-separated
 * string and sends it with forbidPId, round and battle id. On success the arena controller's
 * _ConfirmForbid runs, plus the stored callback on the timed-out path.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication;
using UI;
using Com.Game.Module.Widget;

namespace Arena
{
    public class KillHeroCtrl : SelectHeroCtrlBase
    {
        long _forbidPId;
        int _round;
        int _battleId;
        private float deltaTime = 0;
        ConfirmOver _over;
        public KillHeroCtrl(KillHeroPage _page,long forbidPId,int round,int battleID) : base(_page)
        {
             _forbidPId = forbidPId;
             _round = round;
             _battleId = battleID;
            // Starts on the all-positions filter and has the page show the matching type button.
            mSHType = SelectHeroType.SHT_All;
            _page.ShowTypeBtn(mSHType);
            ArenaData.s_Heroi.Clear();
            deltaTime = 0;
            // mTenHeroIDLst is the same list as s_Heroi, so items created later show the current picks
            // as selected.
            mTenHeroIDLst = GetHeroIDList(0);
        }

        protected override void InitFSM()
        {
            // The create state is the default, so the machine begins by building rows; idle and
            // change-type states are registered for filter switching.
            SelectHeroCreateBase stateCreate = new SelectHeroCreateBase(StateID.UI_SELECT_HERO_CREATE, this);
            fsm.AddState(stateCreate);
            fsm.SetDefaultState(stateCreate);

            SelectHeroIdleBase stateIdle = new SelectHeroIdleBase(StateID.UI_SELECT_HERO_IDLE, this);
            fsm.AddState(stateIdle);

            SelectHeroChangeTypeBase stateChange = new SelectHeroChangeTypeBase(StateID.UI_SELECT_HERO_CHANGETYPE, this);
            fsm.AddState(stateChange);
        }

        public override void Update(float dTime)
        {
            deltaTime += dTime;
            // The count label redraws at most once per second of accumulated dTime, while the base
            // update runs on every call.
            if (deltaTime > 1)
            {
                (mSelectHeroPage as KillHeroPage).numLabel.text = string.Format(LanguageTools.GetText(2177), ArenaData.s_Heroi.Count);
                deltaTime = 0; 
            }
            base.Update(dTime);
        }

        public override void CreateAllTopHeroItems()
        {
            // Sorts the shared list in place, descending by level*1000 + starId*100 + hqId, then
            // ascending heroId on ties; level 10, star 3, hq 2 scores 10302 and comes before level
            // 9, star 9, hq 9 at 9999.
            ArenaData._kArenaList.Sort(CompHeros);
            foreach (ChatArenaHeroInfo sheroInfo in ArenaData._kArenaList)
            {
                GameObject itemGo = (GameObject.Instantiate(mSelectHeroPage.Item) as GameObject);
                ArenaKillHeroItem sitem = itemGo.GetComponent<ArenaKillHeroItem>();

                if (sitem != null)
                {
                    if (mTenHeroIDLst.Contains(sheroInfo.heroId))
                        sitem.Init(this, sheroInfo, true, false, false);
                    else
                        sitem.Init(this, sheroInfo, false, false, false);
                }

                mSelectHeroPage._gridView.AddChild(itemGo);
                mTopHeroItems.Add(itemGo);

                itemGo.name = sheroInfo.heroId.ToString();
                
                UIHero hero = UIHero.GetHeroById(sheroInfo.heroId);
                // A hero without a UIHero entry is added to the grid but not passed through the
                // position filter.
                if (hero != null)
                {
                    ShowGameObject(mSHType, hero.PosType, itemGo);
                }
            }
        }

        protected int CompHeros(ChatArenaHeroInfo x, ChatArenaHeroInfo y)
        {
            int i = x.level * 1000 + x.starId * 100 + x.hqId;
            int j = y.level * 1000 + y.starId * 100 + y.hqId;
            if(i != j)
                return j.CompareTo(i);
            return x.heroId.CompareTo(y.heroId);
        }

        public override void CleanAllItems()
        {
            mTopHeroItems.Clear();
            for (int i = mSelectHeroPage._gridView._children.Count - 1; i >= 0; i--)
            {
                GameObject item = mSelectHeroPage._gridView._children[i];
                // Each row is removed from the grid's child list before Destroy, leaving the list
                // empty for the next build.
                mSelectHeroPage._gridView._children.Remove(item);
                GameObject.Destroy(item);
            }
            mSelectHeroPage._gridView._children.Clear();
        }

        public override List<int> GetHeroIDList(int nHeroID)
        {
            return ArenaData.s_Heroi;
        }

        public override void RefreshYuanInfo()
        {
        }
        public void ShowType(SelectHeroType type)
        {
            // A filter request outside the idle state is dropped; in idle it sets the new type and
            // raises the idle state's trigger to switch.
            if (fsm.GetCurrentStateID() == StateID.UI_SELECT_HERO_IDLE)
            {
                mSHType = type;
                (fsm.GetCurrentState() as SelectHeroIdleBase).mChangeTypeTrigger = true;
            }
        }

        public override void Select(object heroId)
        {
            int hId = (int)heroId;
            // At five picks a popup is shown and the hero is not added; a hero already picked is
            // not added again.
            if (ArenaData.s_Heroi.Count >= 5)
            {
                BoxManager.CreatePopupTextBox(string.Empty);
                return;
            }
            if (!ArenaData.s_Heroi.Contains(hId))
                ArenaData.s_Heroi.Add(hId);
        }

        public override void UnSelect(object HeroId)
        {
            int hId = (int)HeroId;
            if (ArenaData.s_Heroi.Contains(hId))
                ArenaData.s_Heroi.Remove(hId);
        }

        public void _Confirm()
        {
            CSConfirmForbidWuLinHero info = new CSConfirmForbidWuLinHero();
            info.forbidPId = _forbidPId;
            info.round = _round;
            info.battleId = _battleId;
            string str = string.Empty;
            // Picks [3, 7, 12] become "3,7,12"; no picks give an empty string, which is still
            // sent.
            if (ArenaData.s_Heroi.Count > 0)
            {
                for (int i = 0; i < ArenaData.s_Heroi.Count; i++)
                {
                    str += ArenaData.s_Heroi[i].ToString();
                    if (i < ArenaData.s_Heroi.Count - 1)
                    {
                        str += ",";
                    }
                }
            }
            info.heriList = new WuLinHeroStr();
            info.heriList.HeroStr = str;
            NetManager.Instance.SendHttp(10259, info, _ConfirmDone, true);
        }
        public void _ConfirmTimeOver(ConfirmOver overHandle)
        {
            // Stored so _ConfirmTimeOverDone can call it after the server accepts.
            _over = overHandle;
            CSConfirmForbidWuLinHero info = new CSConfirmForbidWuLinHero();
            info.forbidPId = _forbidPId;
            info.round = _round;
            info.battleId = _battleId;
            string str = string.Empty;
            if (ArenaData.s_Heroi.Count > 0)
            {
                for (int i = 0; i < ArenaData.s_Heroi.Count; i++)
                {
                    str += ArenaData.s_Heroi[i].ToString();
                    if (i < ArenaData.s_Heroi.Count - 1)
                    {
                        str += ",";
                    }
                }
            }
            info.heriList = new WuLinHeroStr();
            info.heriList.HeroStr = str;
            NetManager.Instance.SendHttp(10259, info, _ConfirmTimeOverDone, true);
        }
        void _ConfirmDone(Packet packet, bool success)
        {
            if (success)
            {
                (mSelectHeroPage as KillHeroPage).ctrl._ConfirmForbid();
            }
        }
        void _ConfirmTimeOverDone(Packet packet, bool success)
        {
            // On failure neither _ConfirmForbid nor the stored callback runs.
            if (success)
            {
                (mSelectHeroPage as KillHeroPage).ctrl._ConfirmForbid();
                _over();
            }
        }
    }
}
