/*
 * Shows the claimed task's title, replaces the grid's rows with one row per reward, and grants the
 * rewards: currency rows go to the player's assets at once, goods rows are gathered by goods id
 * and added to the bag in one call, and the experience the server granted is added only when
 * positive.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using UnityEngine;

namespace UI
{
	/// <summary>
	/// The result of a claimed task (UITask._FinishTask): lists its rewards and gives them to the
	/// player, with the player's experience the server granted (StaticData.m_PlayerExpNum).
	/// </summary>
	public class FinishTaskResultWindow : MonoBehaviour
	{
		public UILabel m_titleText;
		public UIGrid m_rewardGrid;
		public GameObject m_rewardListItemPrefab;

		public void Init()
		{
			UITask task = UITask._FinishTask;
			m_titleText.text = task.taskTitle;
			// Rows left from an earlier claim are destroyed so the grid lists only this task's
			// rewards.
			foreach (Transform child in m_rewardGrid.GetChildList())
			{
				Destroy(child.gameObject);
			}
			Dictionary<int, int> goods = new Dictionary<int, int>();
			foreach (DictTaskReward reward in task.taskAwards)
			{
				GameObject item = Instantiate(m_rewardListItemPrefab) as GameObject;
				item.SetActive(true);
				m_rewardGrid.AddChild(item.transform);
				item.GetComponent<RewardListItem>().Init(reward);
				int num = (int)reward.ValNum.Value;
				if (reward.ClassId == 0)
				{
					StaticData.LoginUserInfo.CostAssets(reward.PropId, -num);
				}
				else if (reward.ClassId == 2)
				{
					// A later row with the same goods id replaces the earlier count instead of
					// adding to it.
					goods[reward.ObjId] = num;
				}
			}
			StaticData.AddEquipment(goods);
			if (StaticData.m_PlayerExpNum > 0)
			{
				StaticData.LoginUserInfo.AddExp(StaticData.m_PlayerExpNum);
			}
			Debug.Log("Task " + task.taskId + " reward taken: gold " + StaticData.LoginUserInfo.localMoney + ", diamonds " + StaticData.LoginUserInfo.localGold);
		}
	}
}
