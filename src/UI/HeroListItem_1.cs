using UnityEngine;

namespace UI
{
    /// <summary>
    /// The hero list's row of a hero the player owns: head icon with stars and level, and the name.
    /// </summary>
    public class HeroListItem_1 : MonoBehaviour
    {
        public HeroHeadIcon headIcon;
        public UILabel nameLabel;

        public void Init(int heroId)
        {
            UIHero hero = UIHero.GetHeroById(heroId);
            headIcon.Init(hero);
            nameLabel.text = hero.HeroName;
        }
    }
}
