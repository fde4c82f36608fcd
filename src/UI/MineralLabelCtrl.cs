using System;
using UnityEngine;

namespace UI
{
	/// <summary>
	/// The label over the mine shown: the mine's name, who holds it and the time it has left; the
	/// mine screen's waiting state refreshes the time each second.
	/// </summary>
	public class MineralLabelCtrl : MonoBehaviour
	{
		public UILabel nameLabel;
		public UILabel ownerLabel;
		public UILabel timeLabel;

		private MineralInfo info;

		//自己防守的矿
		public void InitMineLabel(MineralInfo info)
		{
			Init(info, StaticData.LoginUserInfo.name);
		}

		//无人占领的矿
		public void InitNpcLabel(MineralInfo info)
		{
			Init(info, string.Empty);
		}

		//其他玩家的矿
		public void InitPlayerLabel(MineralInfo info)
		{
			Init(info, info.ownerName + " Lv." + info.ownerLevel);
		}

		private void Init(MineralInfo info, string owner)
		{
			this.info = info;
			nameLabel.text = info.dict != null ? info.dict.MName : string.Empty;
			ownerLabel.text = owner;
			RefreshLabel();
		}

		/// <summary>
		/// The time left as h:mm:ss, 0:00:00 once it has ended.
		/// </summary>
		public void RefreshLabel()
		{
			TimeSpan left = info.EndTime - ServerTimerTool.Now;
			if (left < TimeSpan.Zero)
			{
				left = TimeSpan.Zero;
			}
			timeLabel.text = string.Format("{0}:{1:00}:{2:00}", (int)left.TotalHours, left.Minutes, left.Seconds);
		}
	}
}
