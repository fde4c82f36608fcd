using UnityEngine;

namespace UI
{
    /// <summary>
    /// The hero list's row of a hero not yet owned: the name and the soul stones of the hero in the bag.
    /// </summary>
    public class HeroListItem_2 : MonoBehaviour
    {
        public UILabel nameLabel;
        public UILabel soulLabel;

        public void Init(int heroId)
        {
            UIHero hero = UIHero.GetHeroById(heroId);
            nameLabel.text = hero.HeroName;
            UIEquipment soul = UIEquipment.GetEquipById(hero.m_iEquipID);
            soulLabel.text = (soul == null ? 0 : soul.count).ToString();
        }
    }
}
