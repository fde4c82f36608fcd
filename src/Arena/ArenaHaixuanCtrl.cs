/*
 * Drives the arena group-stage list. Show activates the panel, builds one row per entry of
 * ArenaData._kMyBattle and resets the scroll panel. UpdateList refreshes the existing rows in
 * place, and Update keeps a countdown label running against server time. Rows are ArenaHaixuanItem
 * prefabs named by battle id, and that name is the only link UpdateList uses to find a row's data
 * again. Hide destroys the rows before deactivating.
 */
using System;
using UnityEngine;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication;
using UI;

namespace Arena
{
    public class ArenaHaixuanCtrl : MonoBehaviour
    {
        private const float ITEM_HEIGHT = 125;
        public ArenaPage page;
        public UILabel title;
        public GameObject objItem;
        public Transform parent;
        public UIPanel panel;
        public UILabel timeLabel;
        private float deltaTime = 0;

        public void Init()
        {
            Show();
        }

        void Update()
        {
            deltaTime += Time.deltaTime;
            if (deltaTime > 0.25f)
            {
                // The server clock is estimated by adding the gap between m_kServerNowTime and
                // m_kNowUpdateTime to the local clock; if those read 12:00:10 and 12:00:00, now is
                // local time plus ten seconds.
                TimeSpan timeDelta = page.ctrl.m_kServerNowTime - page.ctrl.m_kNowUpdateTime;
                DateTime now = DateTime.Now.Add(timeDelta);
                if (page.ctrl.m_kEndTime > now)
                {
                    timeDelta = page.ctrl.m_kEndTime - now;
                    // Above 30 seconds left the text is yellow, at 30 or below red; hours are
                    // whole TotalHours, so 26h 5m 9s left shows 26, 5, 9 rather than wrapping at a
                    // day.
                    if (timeDelta.TotalSeconds > 30)
                    {
                        timeLabel.text = "[ffed00]"+string.Format(LanguageTools.GetText(2136),Math.Floor(timeDelta.TotalHours), timeDelta.Minutes, timeDelta.Seconds);
                    }
                    else
                    {
                        timeLabel.text = "[ff0000]" + string.Format(LanguageTools.GetText(2136), Math.Floor(timeDelta.TotalHours), timeDelta.Minutes, timeDelta.Seconds);                       
                    }
                }
                else
                {
                    // Once the end time is reached the label stays at zeros in red.
                    timeLabel.text = "[ff0000]" + string.Format(LanguageTools.GetText(2136), 0,0,0);
                }
                deltaTime = 0;
            }
        }

        public void Show()
        {
            this.gameObject.SetActive(true);
            title.text = LanguageTools.GetText(2138);
            CleanAllItems();
            CreateAllItems();
            // The scroll panel is the grandparent of the row container; its position and clip
            // offset are set to fixed values that move by opposite amounts on y.
            UIPanel paretnPanel = parent.parent.GetComponent<UIPanel>();
            if (paretnPanel != null)
            {
                paretnPanel.transform.localPosition = new Vector3(-143, 72, 0);
                paretnPanel.clipOffset = new Vector2(0, -72);
            }
        }
        public void Hide()
        {
            CleanAllItems();
            this.gameObject.SetActive(false);
        }

        private void CleanAllItems()
        {
            for (int i = parent.childCount - 1; i >= 0; i--)
            {
                GameObject.Destroy(parent.GetChild(i).gameObject);
            }
        }

        private void CreateAllItems()
        {
            // Sorting by littleGroup reorders the shared list in place, so other readers of
            // ArenaData._kMyBattle see the sorted order too.
            ArenaData._kMyBattle.Sort(CompItemData);
            int index = 0;
            foreach (WuLinBattleInfo item in ArenaData._kMyBattle)
            {
                GameObject itemGo = (GameObject.Instantiate(objItem) as GameObject);
                // The battle id used as the row name is what UpdateList parses to match a row to
                // its data.
                itemGo.name = item.BattleId.ToString();
                itemGo.transform.parent = parent;
                itemGo.transform.localScale = Vector3.one;
                itemGo.transform.localPosition = new Vector3(0, -(index * ITEM_HEIGHT), 0);
                index++;
                ArenaHaixuanItem aitem = itemGo.GetComponent<ArenaHaixuanItem>();
                if (aitem != null)
                {
                    aitem.Init(page.ctrl,item);
                }
            }
        }

        private int CompItemData(WuLinBattleInfo x,WuLinBattleInfo y)
        {
            return x.littleGroup.CompareTo(y.littleGroup);
        }

        private int GetMyWinTimes()
        {
            int times = 0;
            foreach (WuLinBattleInfo item in ArenaData._kMyBattle)
            {
                // && binds tighter than ||, so this counts battles where the player attacked and
                // isWin is 1, or defended and isWin is anything other than 1, including -1.
                if (item.attPId == StaticData.LoginUserInfo.playerId && item.isWin == 1 || item.defPId == StaticData.LoginUserInfo.playerId && item.isWin != 1)
                {
                    times++;
                }
            }
            return times;
        }

        public void UpdateList()
        {
            for (int i = 0; i < parent.childCount;i++ )
            {
                var child = parent.GetChild(i).gameObject;
                int id = int.Parse(child.name);

                // Linear search per row; a row whose battle id is no longer in the list keeps its
                // old view.
                foreach (WuLinBattleInfo item in ArenaData._kMyBattle)
                {
                    if (item.BattleId == id)
                    {
                        ArenaHaixuanItem AHItem = child.GetComponent<ArenaHaixuanItem>();
                        if (AHItem != null)
                        {
                            AHItem.UpdateView(item);
                        }
                        break;
                    }
                }
            }
        }
    }
}
