using UnityEngine;

namespace UI
{
	/// <summary>
	/// One row of the mission window: the task's title, description and progress; its button hands
	/// the row to the window's click handler (claim, or the "not finished" popup).
	/// </summary>
	public class MissionListItem : MonoBehaviour
	{
		public int m_taskId;
		public UILabel m_titleText;
		public UILabel m_descText;
		public UILabel m_numText;
		public UIButton m_btn;
		public GameObject MonthCardIsOverGo;

		public void Init(UITask task, UIEventListener.VoidDelegate onClick)
		{
			m_taskId = task.taskId;
			m_titleText.text = task.taskTitle;
			m_descText.text = task.taskDesc;
			m_numText.text = task.taskProgress + "/" + task.taskTargetCount;
			UIEventListener.Get(m_btn.gameObject).onClick = delegate(GameObject go) { onClick(gameObject); };
		}
	}
}
