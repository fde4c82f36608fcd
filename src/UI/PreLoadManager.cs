/*
 * Fills static pools with pre-instantiated UI rows so other screens can take them ready-made. The
 * entry handlers raise StaticData.preLoadResourceCount, load the prefabs and start coroutines on
 * the instance that GetInstance finds by tag. Each coroutine creates and initializes one object
 * per data entry and pushes it into a named pool keyed by ID. The coroutines never yield inside
 * their loops, so all the work runs in the first step.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace UI
{
    public class PreLoadManager : MonoBehaviour
    {
        public static PreLoadManager GetInstance()
        {
            // A GameObject tagged "PreLoadManager" must exist, because FindWithTag returns null
            // otherwise and GetComponent then throws.
            GameObject go = GameObject.FindWithTag("PreLoadManager");
            return go.GetComponent<PreLoadManager>();
        }

        /// <summary>
        /// This is the synchronous single-hero version of the coroutine's loop body.
        /// </summary>
        public static void PreLoadHeroListItem(int heroID, GameObject originObjOfSkin1, GameObject originObjOfSkin2)
        {
            GameObject item;
            UIHero heroData = UIHero.GetHeroById(heroID);
            // heroData.exist picks which of the two row prefabs and matching component is used;
            // both paths push into the same pool keyed by heroId.
            if(heroData.exist)
            {
                item = Instantiate(originObjOfSkin1) as GameObject;
                item.GetComponent<HeroListItem_1>().Init(heroData.heroId);
            }
            else
            {
                item = Instantiate(originObjOfSkin2) as GameObject;
                item.GetComponent<HeroListItem_2>().Init(heroData.heroId);
            }

            item.name = heroData.heroId.ToString();
            StaticPool p = StaticPool.GetPool("HeroListItemPool");
            p.Push(heroData.heroId, item);
        }

        public static IEnumerator _PreLoadAllHeroListItems(GameObject originObjOfSkin1, GameObject originObjOfSkin2)
        {
            foreach (UIHero heroData in UIHero.GetAllHeroData())
            {
                GameObject item;
                if (heroData.exist)
                {
                    item = Instantiate(originObjOfSkin1) as GameObject;
                    item.GetComponent<HeroListItem_1>().Init(heroData.heroId);
                }
                else
                {
                    item = Instantiate(originObjOfSkin2) as GameObject;
                    item.GetComponent<HeroListItem_2>().Init(heroData.heroId);
                }

                item.name = heroData.heroId.ToString();
                StaticPool p = StaticPool.GetPool("HeroListItemPool");
                p.Push(heroData.heroId, item);
            }

            yield break;
        }

        public static void PreLoadAllHeroListItems(object args)
        {
            // The count grows by one plus one per hero, so 20 heroes add 21.
            ++StaticData.preLoadResourceCount;
            StaticData.preLoadResourceCount += UIHero.GetAllHeroData().Count;
            // Both prefabs are loaded once here and passed into the coroutine, which uses one of
            // them per hero.
            GameObject originObjOfSkin1 = Resources.Load("PreLoadObject/HeroListItem_1") as GameObject;
            GameObject originObjOfSkin2 = Resources.Load("PreLoadObject/HeroListItem_2") as GameObject;
            GetInstance().StartCoroutine(_PreLoadAllHeroListItems(originObjOfSkin1, originObjOfSkin2));
        }

        /// <summary>
        /// args is not used.
        /// </summary>
        public static void OnPreLoadEquipmentHandler(object args)
        {
            ++StaticData.preLoadResourceCount;
            StaticData.preLoadResourceCount += StaticData.Goods.Count;
            PreLoadEquipment();
        }

        public static void PreLoadEquipment()
        {
            GetInstance().StartCoroutine(_PreLoadEquipment());
        }

        public static IEnumerator _PreLoadEquipment()
        {
            StaticPool p = StaticPool.GetPool("EquipmentPool");
            foreach (UIEquipment equip in StaticData.Goods)
            {
                // Resources.Load runs inside the loop, so it is called once per good.
                GameObject originGO = Resources.Load("Prefab/BagItemCell") as GameObject;
                GameObject item = Instantiate(originGO) as GameObject;
                BagItemCell cell = item.GetComponent<BagItemCell>();
                cell.Init(equip, BagList.GoodsType.ALL);

                // The name comes from equip.type while the pool key is equip.id, so several pooled
                // cells can share a name.
                item.name = equip.type.ToString();
                p.Push(equip.id, item);
            }

            yield break;
        }
    }
}
