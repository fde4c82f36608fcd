using UnityEngine;
using Com.Cyvenex.H1.Communication;
using UI;

namespace Arena
{
    /// <summary>
    /// A cell of the ban picker: one hero of the opponent (name, level); a click bans it or lifts the
    /// ban through the picker (which keeps at most five), and the mark shows whether it is banned.
    /// </summary>
    public class ArenaKillHeroItem : SelectheroItemBase
    {
        public UILabel heroName;
        public UILabel level;
        public GameObject selectedMark;
        private KillHeroCtrl ctrl;
        private int heroId;

        public void Init(KillHeroCtrl killHeroCtrl, ChatArenaHeroInfo info, bool selected, bool top, bool empty)
        {
            ctrl = killHeroCtrl;
            heroId = info.heroId;
            UIHero hero = UIHero.GetHeroById(info.heroId);
            mHero = hero;
            heroName.text = hero == null ? info.heroId.ToString() : hero.HeroName;
            level.text = info.level.ToString();
            selectedMark.SetActive(selected);
        }

        void OnClick()
        {
            if (ArenaData.s_Heroi.Contains(heroId))
            {
                ctrl.UnSelect(heroId);
            }
            else
            {
                ctrl.Select(heroId);
            }
            selectedMark.SetActive(ArenaData.s_Heroi.Contains(heroId));
        }
    }
}
