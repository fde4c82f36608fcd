/*
 * Builds and refreshes a scrollable list of player tasks and sends claim requests for them. On
 * opening it reads the task type from the page parameters and waits for panel loading.
 * RefreshWindow then rebuilds every list item from UITask data, with claimable items first. A
 * click sends a finish request, and its callback stores experience figures, shows the result
 * window, replaces the task data, adjusts task 7 and rebuilds the list. m_currentClickTaskId
 * carries the clicked id from the click to the callback, and the guide overlay is shown or hidden
 * on each refresh and on close.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using NetWork.Layer;
using UnityEngine;
using Com.Game.Module.Widget;
using Com.Cyvenex.H1.Communication;

namespace UI
{
    /// <summary>
    /// Lists daily tasks (type 0) or story tasks (type 1) and claims finished ones; the type comes
    /// from optionParams["type"] and is written back by SaveOptString.
    /// </summary>
    public class MissionWindow : Page
    {
        public UILabel m_typeDescLabel;
        public UnityEngine.GameObject m_missionListItemPrefab;
        public UnityEngine.GameObject m_finishTaskResultWindow;
        public SimpleGrid m_contentPanel;
        public TweenAlpha m_tweenAlpha;
        public TweenScale m_tweenScale;
        public UIScrollView m_missionScrollView;

        public UIProgressBar progressBar;
        
        /// <summary>
        /// 0 selects the daily list and 1 the story list in RefreshWindow. Any other value leaves
        /// the list empty after clearing and hides the guide.
        /// </summary>
        private int m_taskType = 0;

        /// <summary> 显示任务列表 </summary>
        private List<UnityEngine.GameObject> m_missionsList = new List<UnityEngine.GameObject>();
        
        /// <summary>
        /// Id of the task whose claim request was last sent, or -1 when none. OnFinishTaskCallBack
        /// reads it to find the claimed task and resets it after a successful reply.
        /// </summary>
        private int m_currentClickTaskId = -1;

        #region MonoBehaviour Functions
        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {

        }

        /// <summary>
        /// Runs when a page covering this one is removed. It rereads the type and rebuilds at once,
        /// without the load wait that DoOpen uses.
        /// </summary>
        public override void OnCoverPageRemove()
        {
            m_taskType = Convert.ToInt32(optionParams["type"]);
            this.Init();
        }

        // 当窗体被打开时被调用
        protected override void DoOpen()
        {
            m_taskType = Convert.ToInt32(optionParams["type"]);
            // The coroutine defers the first build until UIPanelManager no longer reports loading.
            StartCoroutine(_RefrehsWindow());
        }

        public override void DoReopen()
        {
            // Reopening only resets the progress bar and the scroll position; the existing list
            // items are kept.
            progressBar.GetComponent<UIProgressBar>().value = 0.0f;
            m_missionScrollView.ResetPosition();
        }

        // 当窗体被关闭时被调用
        protected override void DoClose()
        {
            GuideManager.instance.RefreshGuildCoverPanel();
            // Destroys every item in the grid and clears both lists, so no item survives into the
            // next opening.
            if (m_contentPanel.m_grid.Count > 0)
            {
                foreach (UnityEngine.GameObject go in m_contentPanel.m_grid)
                {
                    UnityEngine.Object.Destroy(go);
                }
                m_contentPanel.m_grid.Clear();
            }
            m_missionsList.Clear();
            m_typeDescLabel.text = string.Empty;

            // The level id is sent to the server only once the user guide is complete.
            if (StaticData.LoginUserInfo.userGuide.IsGuideComplete)
            {
                GuideManager.instance.UpdateLevelIdToServer();
            }
            GuideManager.instance.HideGuide();
        }


        protected override void SaveOptString()
        {
            optionParams["type"] = m_taskType.ToString();

        }
        #endregion

        public void Init()
        {
            this.RefreshWindow();
        }

        #region 创建Grid
        private UnityEngine.GameObject CreateMissionListItem(UITask task)
        {
            // Creates one item wired to OnMissionListItemClick and parents it under the grid, but
            // does not add it to the grid; RefreshWindow does that later so it can order the
            // items.
            UnityEngine.GameObject listItem = UnityEngine.Object.Instantiate(m_missionListItemPrefab) as UnityEngine.GameObject;
            listItem.GetComponent<MissionListItem>().Init(task, OnMissionListItemClick);
            listItem.transform.parent = m_contentPanel.transform;
            listItem.transform.localScale = UnityEngine.Vector3.one;
            m_missionsList.Add(listItem);
            // Items in state 1 get a leading underscore: task 12 in state 1 is named "_12", in any
            // other state "12".
            if (task.taskSate == 1)
                listItem.name = "_" + task.taskId.ToString();
            else
                listItem.name = task.taskId.ToString();
            return listItem;
        }

        private UnityEngine.GameObject CreateMissionListItemComplete(UITask task)
        {
            // Builds the item for a task whose click only shows a popup. For state 3 the button is
            // hidden and a text line shown. The three checks are independent: DayLifeTime 2 fires
            // the first and third (count text plus the over marker), 5 only the first, and -1 only
            // the second.
            UnityEngine.GameObject listItem = UnityEngine.Object.Instantiate(m_missionListItemPrefab) as UnityEngine.GameObject;
            MissionListItem script = listItem.GetComponent<MissionListItem>();
            script.Init(task, OnMonthCardComplete);
            if (task.taskSate == 3 && StaticData.LoginUserInfo.DayLifeTime != -1)
            {
                script.m_numText.text = string.Format(LanguageTools.GetText(4106), StaticData.LoginUserInfo.DayLifeTime);
                script.m_numText.gameObject.SetActive(true);
                script.m_btn.gameObject.SetActive(false);
            }
            if (task.taskSate == 3 && StaticData.LoginUserInfo.DayLifeTime == -1)
            {
                script.m_numText.text = LanguageTools.GetText(4107);
                script.m_numText.gameObject.SetActive(true);
                script.m_btn.gameObject.SetActive(false);
                script.MonthCardIsOverGo.gameObject.SetActive(true);
                script.MonthCardIsOverGo.GetComponentInChildren<UILabel>().text = LanguageTools.GetText(4281);
            }
            if (task.taskSate == 3 && StaticData.LoginUserInfo.DayLifeTime < 3 && StaticData.LoginUserInfo.DayLifeTime > 0)
            {
                script.m_numText.text = string.Format(LanguageTools.GetText(4106), StaticData.LoginUserInfo.DayLifeTime);
                script.m_numText.gameObject.SetActive(true);
                script.m_btn.gameObject.SetActive(false);
                script.MonthCardIsOverGo.gameObject.SetActive(true);
                script.MonthCardIsOverGo.GetComponentInChildren<UILabel>().text = LanguageTools.GetText(4281);
            }
            listItem.transform.parent = m_contentPanel.transform;
            listItem.transform.localScale = UnityEngine.Vector3.one;
            m_missionsList.Add(listItem);
            return listItem;
        }
        #endregion

        #region 刷新窗体

        public IEnumerator _RefrehsWindow()
        {
            // yield return 0 waits one frame per check, so the build runs on the first frame in
            // which loading is no longer reported.
            while (UIPanelManager.instance.IsLoadFPL())
            {
                yield return 0;
            }
            this.RefreshWindow();
        }

        public void RefreshWindow()
        {
            GuideManager.instance.RefreshGuildCoverPanel();

            // Old items are destroyed before rebuilding, so repeated calls never duplicate rows.
            if (m_contentPanel.m_grid.Count > 0)
            {
                foreach (UnityEngine.GameObject go in m_contentPanel.m_grid)
                {
                    UnityEngine.Object.Destroy(go);
                }
                m_contentPanel.m_grid.Clear();
            }
            m_missionsList.Clear();

            if (m_taskType == 0)
            {
                m_typeDescLabel.text = LanguageTools.GetText(4027);
                OrderDictionary<int, UITask> tasks = UITask.GetPlayerDailyTasks();
                foreach (UITask task in tasks)
                {
                    // Tasks whose level limit is above the player's local level are skipped, here
                    // and in the story list.
                    if (StaticData.LoginUserInfo.localLevel < task.taskHeroLimit)
                        continue;
                    // Task 10 is listed only from 5:00 to 13:59 server time and task 11 only from
                    // 14:00 to 19:59. At 13:30, for example, only task 10 can appear. A task in
                    // state 2 is hidden either way.
                    if (task.taskId == 10)
                    {
                        if (ServerTimerTool.Now.Hour >= 5)
                        {
                            if (ServerTimerTool.Now.Hour < 14)
                            {
                                if (task.taskSate != 2)
                                {
                                    CreateMissionListItem(task);
                                }
                            }
                        }
                    }
                    else if (task.taskId == 11)
                    {
                        if (ServerTimerTool.Now.Hour >= 14)
                        {
                            if (ServerTimerTool.Now.Hour < 20)
                            {
                                if (task.taskSate != 2)
                                {
                                    CreateMissionListItem(task);
                                }
                            }
                        }
                    }
                    else if (task.taskId == 7)
                    {
                        // A state 0 entry for task 7 is promoted to state 1 whenever DayLifeTime
                        // is not -1, which makes it claimable. State 3 uses the complete-style
                        // item, and state 2 adds nothing.
                        if (task.taskSate == 0 && StaticData.LoginUserInfo.DayLifeTime != -1)
                        {
                            task.taskSate = 1;
                        }
                        if (task.taskSate == 1 || task.taskSate == 0)
                        {
                            CreateMissionListItem(task);
                        }
                        else if (task.taskSate == 3)
                        {
                            CreateMissionListItemComplete(task);
                        }
                    }
                    else if (task.taskId == 13)
                    {
                        // Task 13 appears whatever its state, but only when
                        // GetWipeOutJuanByVIPLevel returns more than zero for the player's VIP
                        // level.
                        if (Com.Cyvenex.H1.Blo.DictVIPDataBlo.GetWipeOutJuanByVIPLevel(StaticData.LoginUserInfo.vipLevel) <= 0)
                        {
                            continue;
                        }
                        CreateMissionListItem(task);
                    }
                    else if (task.taskId == 220)
                    {
                        // Task 220 appears whatever its state, and only for platform ids 0, 1 and
                        // 2.
                        if (SDKTools.platformID == 1 || SDKTools.platformID == 2 || SDKTools.platformID == 0)
                        {
                            CreateMissionListItem(task);
                        }
                    }
                    else
                    {
                        if (task.taskSate != 2)
                        {
                            CreateMissionListItem(task);
                        }
                    }
                }
                // Two passes order the grid: first every item whose task is in state 1, then the
                // rest in creation order. Items for tasks A (state 0), B (1) and C (1) end up as
                // B, C, A.
                foreach (UnityEngine.GameObject go in m_missionsList)
                {
                    UITask task = UITask.GetPlayerTaskByTaskId(go.GetComponent<MissionListItem>().m_taskId);
                    if (task.taskSate == 1)
                    {
                        m_contentPanel.AddChild(go);
                    }
                }
                foreach (UnityEngine.GameObject gameObject in m_missionsList)
                {
                    if (!m_contentPanel.m_grid.Contains(gameObject))
                        m_contentPanel.AddChild(gameObject);
                }
            }
            else if (m_taskType == 1)
            {
                m_typeDescLabel.text = LanguageTools.GetText(4026);
                OrderDictionary<int, UITask> tasks = UITask.GetPlayerNormalTasks();
                foreach (UITask task in tasks)
                {
                    if (task.taskSate == 2)
                        continue;
                    if (StaticData.LoginUserInfo.localLevel < task.taskHeroLimit)
                        continue;

					// Story items are built inline with the same click handler. Unlike
					// CreateMissionListItem, they keep the prefab's name and start at local
					// position zero.
					UnityEngine.GameObject listItem = UnityEngine.Object.Instantiate(m_missionListItemPrefab) as UnityEngine.GameObject;
                    listItem.GetComponent<MissionListItem>().Init(task, OnMissionListItemClick);
                    listItem.transform.parent = m_contentPanel.transform;
                    listItem.transform.localScale = UnityEngine.Vector3.one;
                    listItem.transform.localPosition = UnityEngine.Vector3.zero;
                    m_missionsList.Add(listItem);
                }
                foreach (UnityEngine.GameObject go in m_missionsList)
                {
                    if (UITask.GetPlayerTaskByTaskId(go.GetComponent<MissionListItem>().m_taskId).taskSate == 1)
                    {
                        m_contentPanel.AddChild(go);
                    }
                }
                foreach (UnityEngine.GameObject gameObject in m_missionsList)
                {
                    if (!m_contentPanel.m_grid.Contains(gameObject))
                        m_contentPanel.AddChild(gameObject);
                }
            }
            // Guide step 3 is shown only on the story list while it is not yet marked shown. It
            // points at the first grid item whose task is in state 1, or is hidden when none is in
            // that state.
            if (StaticData.LoginUserInfo.userGuide.showOnLevelList[3] == false && m_taskType == 1)
            {
                UnityEngine.GameObject go = null;
                foreach (UnityEngine.GameObject goo in m_contentPanel.m_grid)
                {
                    UITask task = UITask.GetPlayerTaskByTaskId(goo.GetComponent<MissionListItem>().m_taskId);
                    if (task.taskSate == 1)
                    {
                        go = goo;
                        break;
                    }
                }
                if (go != null)
                {
                    GuideManager.instance.ShowGuide(go.transform, LanguageTools.GetText(1222), new UnityEngine.Vector3(-450, -320, 0), false, true);
                }
                else
                {
                    GuideManager.instance.HideGuide();
                }
            }
            else
            {
                GuideManager.instance.HideGuide();
            }
        }
        #endregion

        #region 向服务器发送消息

        private void OnFinishTask(int taskId)
        {
            // Sends request code 10048 with the task id; OnFinishTaskCallBack handles the reply.
            CSFinishTask csFinishTask = new CSFinishTask();
            csFinishTask.TaskId = taskId;
            NetManager.Instance.SendHttp(10048, csFinishTask, OnFinishTaskCallBack, true);
        }

        #endregion

        #region 回调函数
        /// <summary>
        /// 完成任务的服务器回调函数
        /// </summary>
        private void OnFinishTaskCallBack(Packet packet, bool success)
        {
            // When success is false, nothing changes, including m_currentClickTaskId.
            if (success == true)
            {
                SCFinishTask scFinishTask = (SCFinishTask)packet.PBody;
                List<Com.Cyvenex.H1.DbModel.InstPlayerTask> tasks = Com.Cyvenex.H1.Communication.DbModel.ProtoToModel.toInstPlayerTasks(scFinishTask.playerTask);
                // The first successful claim marks guide step 3 as shown, so later refreshes stop
                // pointing at list items.
                if (!StaticData.LoginUserInfo.userGuide.showOnLevelList[3])
                {
                    StaticData.LoginUserInfo.userGuide.SetIsShowed(3);
                    GuideManager.instance.RefreshGuildCoverPanel();
                    GuideManager.instance.HideGuide();
                }
                // playerExpStr holds two numbers split by '|', hero experience first: "120|45"
                // gives 120 and 45. Any other part count sets both to -1, and a non-numeric part
                // makes Convert.ToInt32 throw.
                string[] expNum = scFinishTask.playerExpStr.Split('|');
                if (expNum.Length == 2)
                {
                    StaticData.m_HeroExpNum = Convert.ToInt32(expNum[0]);
                    StaticData.m_PlayerExpNum = Convert.ToInt32(expNum[1]);
                }
                else
                {
                    StaticData.m_HeroExpNum = -1;
                    StaticData.m_PlayerExpNum = -1;
                }
                Debug.Log("CHECK NUM: " + scFinishTask.playerExpStr);

                // The claimed task is looked up before SetTaskData applies the server's list, and
                // the result window is initialised from it.
                UITask._FinishTask = UITask.GetPlayerTaskByTaskId(m_currentClickTaskId);
                m_finishTaskResultWindow.GetComponent<FinishTaskResultWindow>().Init();
                m_finishTaskResultWindow.SetActive(true);

                UITask.SetTaskData(tasks);
                // After the update, task 7 stays in the daily list in state 3. If the server list
                // no longer has it, a new entry is built from the task dictionary and added under
                // key 7; otherwise its state is set to 3.
                if (m_currentClickTaskId == 7 && UITask.GetPlayerTaskByTaskId(m_currentClickTaskId) == null)
                {
                    UITask monthCardTask = new UITask();
                    monthCardTask.taskId = 7;
                    monthCardTask.taskTitle = Com.Cyvenex.H1.Blo.DictTaskDataBlo.GetTaskTitleById(monthCardTask.taskId);
                    monthCardTask.taskDesc = Com.Cyvenex.H1.Blo.DictTaskDataBlo.GetTaskDescById(monthCardTask.taskId);
                    monthCardTask.taskSate = 3;
                    monthCardTask.taskHeroLimit = Com.Cyvenex.H1.Blo.DictTaskDataBlo.GetTaskLevelLimit(monthCardTask.taskId);
                    monthCardTask.taskAwards = Com.Cyvenex.H1.Blo.DictTaskDataBlo.GetTaskRewardsById(monthCardTask.taskId);
                    monthCardTask.taskTargets = Com.Cyvenex.H1.Blo.DictTaskDataBlo.GetTaskTargetsById(monthCardTask.taskId);
                    monthCardTask.isGreen = true;
                    StaticData.dailyTask.Add(7, monthCardTask);
                }
                else if (m_currentClickTaskId == 7)
                {
                    UITask.GetPlayerTaskByTaskId(m_currentClickTaskId).taskSate = 3;
                }
                m_currentClickTaskId = -1;

                // The list is rebuilt from the new data before the change messages with values 3
                // and 4 are posted.
                this.RefreshWindow();
                DataMessageTool.AddMessage(DataMessage.TAG_CHANGE, 3);
                DataMessageTool.AddMessage(DataMessage.TAG_CHANGE, 4);
            }
        }
        #endregion

        #region GUI 事件
        private void OnMissionListItemClick(UnityEngine.GameObject missionListItem)
        {
            // Objects without a MissionListItem are ignored.
            if (missionListItem.GetComponent<MissionListItem>() == null)
            {
                return;
            }
            int taskId = missionListItem.GetComponent<MissionListItem>().m_taskId;
            // A task in state 0 only shows a popup and sends no request; a task in any other state
            // is sent as a claim.
            if (UITask.GetPlayerTaskByTaskId(taskId).taskSate == 0)
            {
                BoxManager.CreatePopupTextBox(LanguageTools.GetText(4028));
                return;
            }

            OnFinishTask(taskId);
            m_currentClickTaskId = taskId;
        }

        /// <summary>
        /// Click handler for the complete-style item; it only shows a popup text.
        /// </summary>
        private void OnMonthCardComplete(UnityEngine.GameObject go)
        {
            BoxManager.CreatePopupTextBox(LanguageTools.GetText(4280));
        }

        public void OnCloseBtnClick()
        {
            Close();
        }
        #endregion
    }
}
