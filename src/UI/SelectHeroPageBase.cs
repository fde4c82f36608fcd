using UnityEngine;

namespace UI
{
	/// <summary>
	/// A page with the hero picker: the hero list (_gridView, cards made from Item), the team's cards
	/// under mTopHeroPosition with the bond names of each slot (mRankName, two a slot) and their
	/// count; the filter buttons' marks. The picker (ctrl) runs each frame.
	/// </summary>
	public class SelectHeroPageBase : Page
	{
		public SelectHeroCtrlBase ctrl;
		public GameObject Item;
		public SelectHeroGridView _gridView;
		public Transform mTopHeroPosition;
		public UILabel[] mRankName = new UILabel[10];
		public UILabel mYuanNumber;
		//按住显示缘的说明
		public GameObject mRankNumber;
		public GameObject mYuanInfo;
		public UILabel mTeamScore;
		//筛选按钮的选中标记，按SelectHeroType
		public GameObject[] mTypeMarks = new GameObject[0];

		void Update()
		{
			if (ctrl != null)
			{
				ctrl.Update(Time.deltaTime);
			}
		}

		/// <summary>
		/// The team's fight power.
		/// </summary>
		public virtual void RefreashTeamScore()
		{
			int score = 0;
			foreach (int heroId in ctrl.mTenHeroIDLst)
			{
				UIHero hero = UIHero.GetHeroById(heroId);
				score += hero == null ? 0 : hero.fightingPower;
			}
			mTeamScore.text = score.ToString();
		}

		public virtual void ResetGridViewToTop()
		{
			_gridView.GetComponentInParent<UIScrollView>().ResetPosition();
		}

		public void ShowTypeBtn(SelectHeroType type)
		{
			for (int i = 0; i < mTypeMarks.Length; i++)
			{
				mTypeMarks[i].SetActive(i == (int)type);
			}
		}

		public void OnYuanInfoPressed(GameObject go, bool pressed)
		{
			mYuanInfo.SetActive(pressed);
		}
	}
}
