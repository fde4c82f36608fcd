using System.Collections.Generic;
using Com.Cyvenex.H1.Http2;
using Com.Game.Module.Widget;
using Lottery;
using UnityEngine;

namespace UI
{
	/// <summary>
	/// The draw's result panel ("UI/Lottery/ResultPanel"), run by LotteryStateAnim: the things the draw gave appear
	/// one after the other on the grid (a hero as heroIcon, goods as itemIcon); a hero is first revealed in the
	/// window getNewHero, as new or as one the player owns already, and the next thing waits until it closes. Then
	/// the buttons show: close (back to the page), again (the same draw again) and, after a new hero, share.
	/// </summary>
	public class ResultAnimCtrl : MonoBehaviour
	{
		public UIGrid grid;

		public GameObject heroIcon;

		public GameObject itemIcon;

		public LotteryGetNewHero getNewHero;

		public GameObject closeBtn;

		public GameObject againBtn;

		public GameObject shareBtn;

		/// <summary>
		/// Seconds between two things appearing.
		/// </summary>
		public float itemInterval = 0.15f;

		private LotteryStateAnim anim;

		private List<GambleResult> results;

		private int shown;

		private float timer;

		private bool revealing;

		public void InitAnimData(LotteryBoxData box, int times, List<GambleResult> list, LotteryStateAnim anim)
		{
			this.anim = anim;
			results = list ?? new List<GambleResult>();
			shown = 0;
			timer = 0f;
			revealing = false;
			getNewHero.gameObject.SetActive(false);
			closeBtn.SetActive(false);
			againBtn.SetActive(false);
			shareBtn.SetActive(false);
			UIEventListener.Get(closeBtn).onClick = delegate { this.anim.AnimClose(); };
			UIEventListener.Get(againBtn).onClick = delegate { this.anim.AnimAgain(); };
			UIEventListener.Get(shareBtn).onClick = delegate { BoxManager.MomoShare(ShareBoxCtrl.MomoShareType.lotteryHero, string.Empty); };
		}

		public void FSMUpdate(float dt)
		{
			if (anim == null || revealing || shown > results.Count)
			{
				return;
			}
			timer += dt;
			if (timer < itemInterval)
			{
				return;
			}
			timer = 0f;
			if (shown == results.Count)
			{
				shown++;
				closeBtn.SetActive(true);
				againBtn.SetActive(true);
				shareBtn.SetActive(anim.MomoNeedShare());
				return;
			}
			GambleResult result = results[shown++];
			if (result.ClassId == 1)
			{
				LotteryHeroGet hero = AddIcon(heroIcon).GetComponent<LotteryHeroGet>();
				hero.InitHero(result.ObjId);
				hero.PlayBGLight();
				revealing = true;
				getNewHero.gameObject.SetActive(true);
				getNewHero.InitUIHero(result.ObjId, result.hero == null, delegate { revealing = false; });
			}
			else
			{
				LotteryItemGet item = AddIcon(itemIcon).GetComponent<LotteryItemGet>();
				item.InitItem(result.ObjId, result.valNum);
				item.PlayBGLight();
			}
			grid.Reposition();
		}

		private GameObject AddIcon(GameObject prefab)
		{
			GameObject go = Object.Instantiate(prefab) as GameObject;
			go.transform.parent = grid.transform;
			go.transform.localScale = Vector3.one;
			go.SetActive(true);
			return go;
		}
	}
}
