using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DbModel;
using UnityEngine;

namespace UI
{
	/// <summary>
	/// The tutorial guide, one for the whole game, run from the player's guide triggers
	/// (UserData.userGuide).
	/// </summary>
	public class GuideManager
	{
		public static GuideManager instance = new GuideManager();

		/// <summary>
		/// Shows the guide step the action trigger stands at, when the trigger is marked to show.
		/// The step's arrow and cover are parts of the page prefabs; here the step is looked up and
		/// logged.
		/// </summary>
		public void ActionGuide()
		{
			UIUserGuide guide = StaticData.LoginUserInfo.userGuide;
			if (guide == null || !guide.trigger.isShow)
			{
				return;
			}
			DictUserGuide step = DictUserGuideBlo.GetDictUserGuideByUGId(guide.trigger.inValue);
			if (step != null)
			{
				Debug.Log("Guide step " + step.UGId + ": " + step.Name);
			}
		}

		/// <summary>
		/// Folds the new-function flags that were shown since the last call into the level
		/// trigger's id, the value the server keeps; nothing happens when no flag changed.
		/// </summary>
		public void UpdateLevelIdToServer()
		{
			UIUserGuide guide = StaticData.LoginUserInfo.userGuide;
			if (guide == null || !guide.isChanged)
			{
				return;
			}
			guide.levelTrigger.leveiId = guide.GenerateLevelIdFromBool();
			guide.isChanged = false;
		}
	
		/// <summary>
		/// The guide's cover follows the player's guide: it stands while the action trigger is
		/// marked to show.
		/// </summary>
		public void RefreshGuildCoverPanel()
		{
			UIUserGuide guide = StaticData.LoginUserInfo.userGuide;
			StaticData.isGuiding = guide != null && guide.trigger.isShow;
		}

		/// <summary>
		/// Points the guide at the target with its text; the arrow is part of the page's prefab,
		/// here the step is logged.
		/// </summary>
		public void ShowGuide(Transform target, string text, Vector3 offset, bool isMask, bool isShowText)
		{
			StaticData.isGuiding = true;
			Debug.Log("Guide at " + target.name + ": " + text);
		}

		public void HideGuide()
		{
			StaticData.isGuiding = false;
		}

		/// <summary>
		/// Set when the guide has just led the player to the daily page; the lottery page then points
		/// at its draw button.
		/// </summary>
		public bool IsDailyPageOpen { get; set; }
	}
}
