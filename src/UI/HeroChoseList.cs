using UnityEngine;
using System.Collections.Generic;

namespace UI
{
    /// <summary>
    /// Fills the grid with a head icon for each hero whose exist flag is set, rebuilt every time
    /// the picker is shown, and hides itself when the background is tapped.
    /// </summary>
    public class HeroChoseList : MonoBehaviour
    {
        public GameObject HeroHeadIconPrefab;
        public SimpleGrid grid;
        public GameObject solidBG;
        private void Start()
        {
            UIEventListener.Get(solidBG).onClick = OnBGClick;
        }

        // Update is called once per frame
        private void Update ()
        {
        }

        /// <summary>
        /// Old icons are destroyed and the list is cleared before rebuilding, so showing the picker
        /// again never stacks a second set of icons.
        /// </summary>
        private void OnEnable()
        {
            foreach (GameObject obj in grid.m_grid)
            {
                Destroy(obj);
            }
            grid.m_grid.Clear();
            List<GameObject> unusualList = new List<GameObject>();

            // The prefab is switched on only while it is cloned, so the copies start active; it is
            // switched off again at the end so the template never shows in the grid.
            HeroHeadIconPrefab.SetActive(true);
            foreach (UIHero hero in UIHero.GetAllHeroData())
            {
                if (hero.exist == false)
                {
                    continue;
                }
                GameObject obj = Instantiate(HeroHeadIconPrefab) as GameObject;
                obj.GetComponent<HeroHeadIcon>().Init(hero, true, false, false);
                obj.transform.parent = grid.transform;
                obj.transform.localPosition = Vector3.zero;
                obj.transform.localScale = Vector3.one;
                UIEventListener.Get(obj).onClick = OnIconClick;
                unusualList.Add(obj);
            }

            // Swaps whenever an earlier item has a smaller Hero.Level, which leaves the list in
            // descending Hero.Level order; for example, levels 1, 3, 2 become 3, 2, 1.
            for (int i = 0; i < unusualList.Count; i++)
            {
                for (int j = i; j < unusualList.Count; j++)
                {
                    if (unusualList[i].GetComponent<HeroHeadIcon>().Hero.Level < unusualList[j].GetComponent<HeroHeadIcon>().Hero.Level)
                    {
                        GameObject obj = unusualList[i];
                        unusualList[i] = unusualList[j];
                        unusualList[j] = obj;
                    }
                }
            }

            // Icons are added to the grid only after sorting, so the grid order follows Hero.Level.
            foreach (GameObject obj in unusualList)
            {
                grid.AddChild(obj);
            }

            HeroHeadIconPrefab.SetActive(false);
        }

        private void OnDisable()
        {

        }

        /// <summary>
        /// Sends the tapped hero's heroId to the enchant page; the picker itself stays open.
        /// </summary>
        public void OnIconClick(GameObject item)
        {
            Debug.Log("HeadIconClick!!!!!!");
            int cardid = item.GetComponent<HeroHeadIcon>().Hero.heroId;
            PageManager.GetInstance().m_pEnchantPage.GetComponent<EnchantPage>().OnChoseHeroDone(cardid);
        }

        public void OnBGClick(GameObject item)
        {
            gameObject.SetActive(false);
        }
    }
}
