/*
 * Holds one player task for the task screens, along with static helpers over the daily and main
 * task lists kept in StaticData. A task is filled either by the constructor, which looks up title,
 * text, level limit, rewards and targets by task id, or by SetData from rows passed in. Both then
 * apply the same per-id overrides to taskSate: a VIP-based reward amount for id 13, and a
 * server-hour window for ids 10, 11 and 219. AskTaskList requests the list over HTTP, and its
 * callback stores the list and posts TAG_CHANGE. RefreshCurrentTask re-applies the time and VIP
 * checks to the daily list.
 */
using System.Collections.Generic;
using System;
using UI;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using Com.Cyvenex.H1.DbModel;

namespace UI
{
    public class UITask
    {

        #region //============   UITask页面变量  ============
        /// <summary>
        /// 任务编号
        /// </summary>
        public int taskId;

        /// <summary>
        /// 任务删除
        /// </summary>
        public bool taskIsDel;

        /// <summary>
        /// 任务状态
        /// </summary> 
        public int taskSate;

        /// <summary>
        /// 任务标题
        /// </summary>
        public string taskTitle;

        /// <summary>
        /// 任务描述
        /// </summary>
        public string taskDesc;

        /// <summary>
        /// 任务完成进度
        /// </summary>
        public int taskProgress;

        /// <summary>
        /// 任务记数
        /// </summary>
        public int taskCount;

        /// <summary>
        /// 任务目标次数
        /// </summary>
        public int taskTargetCount;

        /// <summary>
        /// 任务等级限制
        /// </summary>
        public int taskHeroLimit;

        /// <summary>
        /// 任务奖励
        /// </summary>
        public List<DictTaskReward> taskAwards;

        /// <summary>
        /// 任务目标
        /// </summary>
        public List<DictTaskTarget> taskTargets;

        /// <summary>
        /// 请求任务列表时传入的参数
        /// </summary>
        public static object askTaskParam;

        /// <summary>
        /// Starts as null until a task is picked.
        /// </summary>
        public static UITask selectedTask = null;

        /// <summary>
        /// Values of taskSate that other classes set by name: doing (1) can be claimed, submited (2)
        /// has been claimed.
        /// </summary>
        public enum TaskPlayerState
        {
            doing = 1,
            submited = 2
        }


        /// <summary>
        /// 判断每日任务是否有可以领取的奖励
        /// </summary>
        public static bool adAwardCanGet
        {
            // True as soon as any daily task is in state 1 and the login user's localLevel is at
            // least its taskHeroLimit; false for an empty list.
            get
            {
                foreach (UITask task in GetPlayerDailyTasks())
                {
                    if (task.taskSate == 1 && StaticData.LoginUserInfo.localLevel >= task.taskHeroLimit)
                    {
                        return true;
                    }

                }
                return false;
            }
        }

        /// <summary>
        /// 判断主线任务是否有可以领取的奖励
        /// </summary>
        public static bool normalAwardCanGet
        {
            // Same test as adAwardCanGet, run over the main task list.
            get
            {
                foreach (UITask task in GetPlayerNormalTasks())
                {
                    if (task.taskSate == 1 && StaticData.LoginUserInfo.localLevel >= task.taskHeroLimit)
                    {
                        return true;
                    }

                }
                return false;
            }
        }




        #endregion

        public UITask()
        {
            // -1 marks a task with no id set.
            taskId = -1;
        }

        public UITask(InstPlayerTask task)
        {
            // TaskId and CurValNum are read through Value, so both must have values.
            taskId = task.TaskId.Value;
            taskCount = task.CurValNum.Value;

            DictTask tk = DictTaskDataBlo.GetDictTaskById(taskId);
            // With no task row for the id, the constructor stops here with only taskId and
            // taskCount set; title, state, rewards and targets keep their defaults.
            if (tk == null)
                return;

            taskTitle = DictTaskDataBlo.GetTaskTitleById(taskId);
            taskDesc = DictTaskDataBlo.GetTaskDescById(taskId);
            taskSate = Convert.ToInt32(task.TaskState);

            taskProgress = task.CurValNum.Value;
            taskTargetCount = (int)task.ValNum;

            taskHeroLimit = DictTaskDataBlo.GetTaskLevelLimit(taskId);

            taskAwards = DictTaskDataBlo.GetTaskRewardsById(taskId);
            taskTargets = DictTaskDataBlo.GetTaskTargetsById(taskId);

            // taskIsDel is true exactly when the current count is 0.
            taskIsDel = task.CurValNum.Value == 0 ? true : false;

            //vip3处理
            if(taskId == 13)
            {
                // The first reward's ValNum is replaced by the amount for the user's VIP level,
                // and the task becomes state 1 when that amount is above 0. This throws if the
                // task has no rewards.
                this.taskAwards[0].ValNum = DictVIPDataBlo.GetWipeOutJuanByVIPLevel(StaticData.LoginUserInfo.vipLevel);
                
                if (taskAwards[0].ValNum>0)
                {
                    taskSate = 1;
                }
            }
            else if (taskId == 10)
            {
                // Tasks 10, 11 and 219 become state 1 inside the hours 12 to 13, 18 to 19 and 21
                // to 23, and only when not in state 2. At hour 13, task 10 in state 0 becomes 1;
                // at hour 14 it keeps its state.
                if (ServerTimerTool.Now.Hour >= 12 && ServerTimerTool.Now.Hour < 14 && taskSate != 2)
                {
                    taskSate = 1;
                }
            }
            else if (taskId == 11)
            {
                if (ServerTimerTool.Now.Hour >= 18 && ServerTimerTool.Now.Hour < 20 && taskSate != 2)
                {
                    taskSate = 1;
                }
            }
            else if (taskId == 219)
            {
                if (ServerTimerTool.Now.Hour >= 21 && ServerTimerTool.Now.Hour < 24 && taskSate != 2)
                {
                    taskSate = 1;
                }
            }
        }

        /// <summary>
        /// Fills the task from rows passed in instead of lookups. Title, text and level limit come
        /// from dictTask, and rewards and targets are the list entries whose TaskId matches, in
        /// list order. The per-id overrides afterwards match the constructor's.
        /// </summary>
        public void SetData(InstPlayerTask instPlayerTask, DictTask dictTask, List<DictTaskReward> dictTaskRewardList, List<DictTaskTarget> dictTaskTargetList)
        {
            taskId = instPlayerTask.TaskId.Value;
            taskTitle = dictTask.TaskName;
            taskDesc = dictTask.TaskDesc;
            taskCount = instPlayerTask.CurValNum.Value;
            taskSate = Convert.ToInt32(instPlayerTask.TaskState);
            taskProgress = instPlayerTask.CurValNum.Value;
            taskTargetCount = (int)instPlayerTask.ValNum;
            taskHeroLimit = dictTask.LimitPlayerlevel.Value;

            taskAwards = new List<DictTaskReward>();
            taskTargets = new List<DictTaskTarget>();

            // Both lists are scanned in full; with no matching reward, taskAwards stays empty and
            // the task-13 branch below throws on taskAwards[0].
            foreach (DictTaskReward reward in dictTaskRewardList)
            {
                if (reward.TaskId == taskId)
                {
                    taskAwards.Add(reward);
                }
            }

            foreach (DictTaskTarget target in dictTaskTargetList)
            {
                if (target.TaskId == taskId)
                {
                    taskTargets.Add(target);
                }
            }


            taskIsDel = instPlayerTask.CurValNum.Value == 0 ? true : false;
            if (taskId == 13)
            {
                this.taskAwards[0].ValNum = DictVIPDataBlo.GetWipeOutJuanByVIPLevel(StaticData.LoginUserInfo.vipLevel);
                if (taskAwards[0].ValNum>0)
                {
                    taskSate = 1;
                }
            }
            else if (taskId == 10)
            {
                if (ServerTimerTool.Now.Hour >= 12 && ServerTimerTool.Now.Hour < 14 && taskSate != 2)
                {
                    taskSate = 1;
                }
            }
            else if (taskId == 11)
            {
                if (ServerTimerTool.Now.Hour >= 18 && ServerTimerTool.Now.Hour < 20 && taskSate != 2)
                {
                    taskSate = 1;
                }
            }
            else if (taskId == 219)
            {
                if (ServerTimerTool.Now.Hour >= 21 && ServerTimerTool.Now.Hour < 24 && taskSate != 2)
                {
                    taskSate = 1;
                }
            }
        }

        /// <summary>
        /// Daily tasks as held in StaticData, keyed by task id.
        /// </summary>
        public static OrderDictionary<int, UITask> GetPlayerDailyTasks()
        {
            return StaticData.dailyTask; //每日
        }

        public static OrderDictionary<int, UITask> GetPlayerNormalTasks()
        {
            return StaticData.normalTask;//主线
        }

        /// <summary>
        /// 获取玩家任务信息
        /// </summary>
        /// <param name="taskId"></param>
        /// <returns></returns>
        public static UITask GetPlayerTaskByTaskId(int taskId)
        {
            // Daily tasks are checked first, so an id present in both lists returns the daily
            // task; an id in neither returns null.
            if (StaticData.dailyTask.ContainsKey(taskId))
            {
                return StaticData.dailyTask[taskId];
            }
            else if (StaticData.normalTask.ContainsKey(taskId))
            {
                return StaticData.normalTask[taskId];
            }
            return null;
        }

        /// <summary>
        /// 向服务器请求任务
        /// </summary>
        /// <param name="param"></param>
        public static void AskTaskList(object param)
        {
            // The parameter is kept before the request is sent so it is still available when the
            // reply arrives.
            askTaskParam = param;
            CSAskTaskList task = new CSAskTaskList();
            NetManager.Instance.SendHttp(10050, task, AddTaskListCallBack, false);
        }

        /// <summary>
        /// 玩家新任务返回
        /// </summary>
        /// <param name="packet"></param>
        /// <param name="success"></param>
        public static void AddTaskListCallBack(Packet packet, bool success)
        {
            // The reply is handled only when success is true.
            if (success)
            {
                SCAskTaskList scAskTaskList = (SCAskTaskList)packet.PBody;
                // The protocol tasks are converted to InstPlayerTask models and stored, then
                // TAG_CHANGE is posted with 3 and then with 4.
                List<InstPlayerTask> InstPlayerTasks = Com.Cyvenex.H1.Communication.DbModel.ProtoToModel.toInstPlayerTasks(scAskTaskList.playerTask);
              
                SetTaskData(InstPlayerTasks);          
               
                DataMessageTool.AddMessage(DataMessage.TAG_CHANGE, 3);
                DataMessageTool.AddMessage(DataMessage.TAG_CHANGE, 4);
              
            }
        }

        /// <summary>
        /// 校正任务刷新
        /// </summary>
        public static void RefreshCurrentTask()
        {
            // Re-checks each daily task and posts TAG_CHANGE 4 once at the end if any task was
            // set. Task 13 goes from 0 to 1 when the VIP amount is above 0. Tasks 11 and 10 go
            // from 0 to 1 inside the hours 18 to 19 and 12 to 13. Task 7 is set to 1 from hour 5
            // on when refreshTaskCount is above 0 and its state is not 3, and push is set even if
            // it was already 1.
            bool push = false;

            foreach (UITask t in GetPlayerDailyTasks())
            {
                if (t.taskId == 13 && t.taskSate == 0 && DictVIPDataBlo.GetWipeOutJuanByVIPLevel(StaticData.LoginUserInfo.vipLevel) > 0)
                {
                    t.taskSate = 1;
                    push = true;
                }
                else
                {
                    switch (t.taskId)
                    {
                        case 11:
                            if (ServerTimerTool.Now.Hour >= 18)
                            {
                                if (ServerTimerTool.Now.Hour < 20 && t.taskSate == 0)//未领奖
                                {
                                    t.taskSate = 1;
                                    push = true;
                                    // Nothing follows the switch in the loop body, so this
                                    // continue has the same effect as the break below it.
                                    continue;//继续下一次遍历
                                }
                            }
                            break;
                        case 10:
                            if (ServerTimerTool.Now.Hour >= 12)
                            {
                                if (ServerTimerTool.Now.Hour < 14 && t.taskSate == 0)
                                {
                                    t.taskSate = 1;
                                    push = true;
                                    continue;
                                }
                            }
                            break;
                        case 7:
                            if (ServerTimerTool.Now.Hour >= 5 && StaticData.LoginUserInfo.refreshTaskCount > 0 && t.taskSate != 3)
                            {
                                t.taskSate = 1;
                                push = true;
                            }
                            break;
                    }
                }
            }
          
            if (push)
                DataMessageTool.AddMessage(DataMessage.TAG_CHANGE, 4);
        }

        /// <summary>
        /// 设置任务数据列表
        /// </summary>
        /// <param name="tlist"></param>
        public static void SetTaskData(List<InstPlayerTask> tlist)
        {
            StaticData.InitPlayerTasks(tlist);
        }



    
        /// <summary>
        /// The task whose reward was just claimed, for the result window.
        /// </summary>
        public static UITask _FinishTask;

        /// <summary>
        /// Marks a task row shown as done (the month card's placeholder).
        /// </summary>
        public bool isGreen;

    }
}
