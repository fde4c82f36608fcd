/*
 * Static lookups over the task dictionary tables, each handing an id or a filter string to one of
 * the task Daos and returning the model, one field of it, or the list the Dao gives back. The list
 * methods cast the Dao result with 'as', so they return null if the Dao hands back a different
 * list type.
 */
using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
using UnityEngine;

namespace Com.Cyvenex.H1.Blo
{
	public class DictTaskDataBlo
	{
		public DictTaskDataBlo()
		{
		}

		/// <summary>
		/// Any exception from the lookup or from reading TaskName is logged through Unity's
		/// Debug.LogError, and string.Empty is returned, so callers get an empty title instead of
		/// an exception.
		/// </summary>
		public static string GetTaskTitleById(int id)
		{
			try
			{
				DictTask model = DictTaskDao.GetModel(id);
				return model.TaskName;
			}
			catch (Exception ex)
			{
				Debug.LogError("Task error: " + ex);
				return string.Empty;
			}
		}

		public static string GetTaskDescById(int id)
		{
			var model = DictTaskDao.GetModel(id);
			return model.TaskDesc;
		}

		public static int GetTaskLevelLimit(int taskId)
		{
			var model = DictTaskDao.GetModel(taskId);
			// LimitPlayerlevel is nullable, and Value throws InvalidOperationException when the
			// row holds no value.
			return model.LimitPlayerlevel.Value;
		}

		public static List<DictTaskReward> GetTaskRewardsById(int id)
		{
			// Builds a condition string such as "TaskId=12" for id 12, and the empty second
			// argument applies no ordering.
			string where = "TaskId=" + id;
			var list = DictTaskRewardDao.GetList(where, string.Empty) as List<DictTaskReward>;
			return list;
		}

		public static List<DictTaskTarget> GetTaskTargetsById(int id)
		{
			string where = "TaskId=" + id;
			var list = DictTaskTargetDao.GetList(where, string.Empty) as List<DictTaskTarget>;
			return list;
		}

		public static DictTaskType GetTaskTypeByTTId(int tTId)
		{
			return DictTaskTypeDao.GetModel(tTId);
		}

		public static DictTask GetDictTaskById(int taskId)
		{
			var dictTask = DictTaskDao.GetModel(taskId);
			return dictTask;
		}

		public static List<DictTask> GetAll()
		{
			// Empty filter and sort strings make the Dao return every row of the table.
			var list = DictTaskDao.GetList(string.Empty, string.Empty) as List<DictTask>;
			return list;
		}

		public static List<DictTaskReward> GetAllTaskReward()
		{
			var list = DictTaskRewardDao.GetList(string.Empty, string.Empty) as List<DictTaskReward>;
			return list;
		}

		public static List<DictTaskTarget> GetAllDictTaskTarget()
		{
			var list = DictTaskTargetDao.GetList(string.Empty, string.Empty) as List<DictTaskTarget>;
			return list;
		}
	}
}
