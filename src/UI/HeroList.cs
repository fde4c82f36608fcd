using System.Collections.Generic;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.DictEnum;
using UnityEngine;

namespace UI
{
    /// <summary>
    /// The heroes' page: a row for every hero shown (the preloaded rows of "HeroListItemPool"); a row clicked
    /// shows the hero's details, and the equipment button opens the chosen hero's equipment.
    /// </summary>
    public class HeroList : Page
    {
        public SimpleGrid grid;

        public UIHero currentHero;

        private Dictionary<int, GameObject> items = new Dictionary<int, GameObject>();

        protected override void DoOpen()
        {
            Fill();
        }

        public override void DoReopen()
        {
            Fill();
        }

        /// <summary>
        /// Builds each hero's row again as the hero stands now (PreLoadManager.PreLoadHeroListItem: owned or
        /// not, its soul stones) in place of the row kept or preloaded; rows come in id order.
        /// </summary>
        private void Fill()
        {
            StaticPool pool = StaticPool.GetPool("HeroListItemPool");
            GameObject skin1 = Resources.Load("PreLoadObject/HeroListItem_1") as GameObject;
            GameObject skin2 = Resources.Load("PreLoadObject/HeroListItem_2") as GameObject;
            foreach (UIHero hero in UIHero.GetAllHeroData())
            {
                GameObject item;
                if (!items.TryGetValue(hero.heroId, out item))
                {
                    item = pool.Pop(hero.heroId);
                }
                grid.m_grid.Remove(item);
                Destroy(item);
                PreLoadManager.PreLoadHeroListItem(hero.heroId, skin1, skin2);
                item = pool.Pop(hero.heroId);
                items[hero.heroId] = item;
                UIEventListener.Get(item).onClick = OnClickHero;
                item.SetActive(true);
                grid.AddChild(item);
            }
            grid.Reposition();
        }

        /// <summary>
        /// The details popup of the row's hero (its row is named by the hero id): name, level, attack with
        /// the worn equipment's, and life.
        /// </summary>
        public void OnClickHero(GameObject item)
        {
            currentHero = UIHero.GetHeroById(int.Parse(item.name));
            DictHero dict = DictHeroDataBlo.GetDictHeroByHeroId(currentHero.heroId);
            float attack;
            currentHero.equipProps.TryGetValue((int)DictPropEnum.PhyATK, out attack);
            SimpleHeroInfo info = new SimpleHeroInfo();
            info.heroId = currentHero.heroId;
            info.heroName = currentHero.HeroName;
            info.icon = currentHero.prefabID;
            info.level = currentHero.Level;
            info.damage = (dict.DefaultPhyATK + (int)attack).ToString();
            info.hp = dict.DefaultHP.ToString();
            DescManager.instance.CallHeroDesc(item.transform, new Vector3(0f, -20f, 0f), info);
        }

        /// <summary>
        /// Opens the equipment of the hero chosen, if the player owns it.
        /// </summary>
        public void OnClickEquip()
        {
            if (currentHero != null && currentHero.exist)
            {
                pageManager.OpenPage("EnchantPage", "heroId=" + currentHero.heroId);
            }
        }

        /// <summary>
        /// Gives the rows back to the pool under their hero ids.
        /// </summary>
        public override void OnMemoryPageDestory()
        {
            StaticPool pool = StaticPool.GetPool("HeroListItemPool");
            foreach (KeyValuePair<int, GameObject> kv in items)
            {
                grid.m_grid.Remove(kv.Value);
                pool.Push(kv.Key, kv.Value);
            }
            items.Clear();
        }
    }
}
