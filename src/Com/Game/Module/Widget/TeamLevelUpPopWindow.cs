using System.Collections.Generic;
using UnityEngine;
namespace Com.Game.Module.Widget
{
	/// <summary>
	/// Level-up popup: the old and new level, stamina, stamina cap and friend limit. Closing it
	/// shows one new-function window for each function the new level unlocks.
	/// </summary>
	public class TeamLevelUpPopWindow : MonoBehaviour
	{
		public UILabel m_OldLevel;
		public UILabel m_NewLevel;
		public UILabel m_OldPower;
		public UILabel m_NewPower;
		public UILabel m_OldPowerLimit;
		public UILabel m_NewPowerLimit;
		public UILabel m_OldFriendLimit;
		public UILabel m_NewFriendLimit;

		private List<int> m_UnlockModels = new List<int>();

		public void Init(int oldLv, int newLv, int oldPower, int newPower, int oldPowerLimit, int newPowerLimit,
		                 int oldFriendLimit, int newFriendLimit, List<int> unlockModels)
		{
			m_OldLevel.text = oldLv.ToString();
			m_NewLevel.text = newLv.ToString();
			m_OldPower.text = oldPower.ToString();
			m_NewPower.text = newPower.ToString();
			m_OldPowerLimit.text = oldPowerLimit.ToString();
			m_NewPowerLimit.text = newPowerLimit.ToString();
			m_OldFriendLimit.text = oldFriendLimit.ToString();
			m_NewFriendLimit.text = newFriendLimit.ToString();
			m_UnlockModels = unlockModels;
		}

		public void Click()
		{
			foreach (int ugId in m_UnlockModels)
			{
				BoxManager.ShowNewOpenFuncWindow(ugId);
			}
			Destroy(gameObject);
		}
	}
}
