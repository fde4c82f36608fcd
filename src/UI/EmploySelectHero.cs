/*
 * Builds and runs the panel for choosing one of the player's owned heroes to station. Init sorts
 * owned heroes by a star, quality and level key, descending. It lists heroes not in a mine first
 * and heroes in a mine second, skipping those already stationed or already listed.
 * _employHeroPrefabDic keeps each listed object, so repeated Init calls only add entries. A click
 * records the hero id and opens a confirm dialog. Confirming sends the request through the
 * EmployNetwork on this object; its callback fills a slot via EmployMy.AddEmployHero, which calls
 * AddHeroOk to drop the listed entry.
 */
using UnityEngine;
using Com.Game.Module.Widget;
using System.Collections.Generic;

namespace UI
{
    public class EmploySelectHero : MonoBehaviour
    {
        //----------------------------
        //武将排序模板
        public EmploySmallHero employSmallHero;
        public UIGrid grid;
        public TweenAlpha unLockPageAlpha;
        public EmployMy employMy;
        public TweenAlpha lockPageAlpha;
        /// <summary>
        /// Inverted sense: false allows clicks, and DelayClose sets it true to block them while
        /// closing.
        /// </summary>
        private bool _canClickButton;
        public GameObject employComfireDialog;

        private Dictionary<int, GameObject> _employHeroPrefabDic = new Dictionary<int, GameObject>();

        //记录当前添加的武将序号
        public int m_TempHeroId = 0;

        //记录武将预设
        public GameObject m_TempEmployHeroPrefab;

        //---------------------------
        public void Init()
        {
            unLockPageAlpha.PlayForward();
            lockPageAlpha.PlayReverse();
            List<int> tempHeroVec = new List<int>();
            foreach (UIHero ownedHero in UIHero.GetAllHeroData())
            {
                if (ownedHero.exist)
                {
                    tempHeroVec.Add(ownedHero.heroId);
                }
            }
            // CompareHeroLevel places higher keys first.
            tempHeroVec.Sort(CompareHeroLevel);
            //刷新未派驻武将
            foreach (int tempHeroId in tempHeroVec)//遍历
            {
                UIHero hero = UIHero.GetHeroById(tempHeroId);
                // The empty branch skips heroes in a mine on this pass; the second pass adds them
                // after the rest.
                if (UIEmploy.IsInMineral(hero.heroId))
                {
                }
                else if (UIEmploy.Is(hero.heroId))
                {
                    continue;
                }
                else if (_employHeroPrefabDic.ContainsKey(hero.heroId))
                {
                    continue;
                }
                else
                {
                    AddHeroToEmployTable(hero);
                }
            }

            foreach (int tempHeroId in tempHeroVec)//遍历
            {
                UIHero hero = UIHero.GetHeroById(tempHeroId);
                // The reverse of the first pass: only heroes in a mine reach the checks below.
                if (!UIEmploy.IsInMineral(hero.heroId))
                {
                }
                else if (UIEmploy.Is(hero.heroId))
                {
                    continue;
                }
                else if (_employHeroPrefabDic.ContainsKey(hero.heroId))
                {
                    continue;
                }
                else
                {
                    AddHeroToEmployTable(hero);
                }
            }
            // The grid lays out its children on its next update rather than immediately.
            grid.repositionNow = true;
            _canClickButton = false;
        }

        //比较武将等级大小
        private int CompareHeroLevel(int heroIdA, int heroIdB)
        {
            UIHero tempHeroA = UIHero.GetHeroById(heroIdA);
            UIHero tempHeroB = UIHero.GetHeroById(heroIdB);

            // For example, star 5, quality 3, level 40 gives 53040, and star 4, quality 9, level
            // 99 gives 49099, so the first hero sorts ahead. Star outweighs quality only while
            // quality * 1000 + level stays below 10000.
            int hero1value = tempHeroA.Star * 10000 + tempHeroA.Quality * 1000 + tempHeroA.Level;
            int hero2value = tempHeroB.Star * 10000 + tempHeroB.Quality * 1000 + tempHeroB.Level;

            return hero2value.CompareTo(hero1value);
        }

        private void AddHeroToEmployTable(UIHero hero)
        {
            GameObject temp = GetEmployInst(hero);
            grid.AddChild(temp.transform);
            temp.transform.localScale = Vector3.one;
            // Dictionary.Add throws on a duplicate id; Init checks ContainsKey before calling
            // here.
            _employHeroPrefabDic.Add(hero.heroId, temp);
        }

        //获取预设实例
        private GameObject GetEmployInst(UIHero hero)
        {
            SimpleHeroInfo simpleInfo = new SimpleHeroInfo();
            simpleInfo.heroId = hero.heroId;
            simpleInfo.p = hero.prefabID;
            simpleInfo.rarity = hero.Quality;
            simpleInfo.star = hero.Star;
            simpleInfo.exist = true;

            EmploySmallHero temp = Instantiate(employSmallHero) as EmploySmallHero;
            temp.gameObject.SetActive(true);
            temp.gameObject.transform.localPosition = Vector3.zero;
            temp.gameObject.transform.localScale = Vector3.one;
            string strText = string.Empty;
            // Heroes in a mine are labeled with text 4624; all others get an empty label.
            if (UIEmploy.IsInMineral(hero.heroId))
            {
                strText = LanguageTools.GetText(4624);
            }
            temp.Init(simpleInfo, strText, hero.Level);
            //绑定ID
            temp.gameObject.GetComponent<EmployHeroId>().heroId = hero.heroId;
            return temp.gameObject;
        }

        /// <summary>
        /// 关闭.
        /// </summary>
        private void Close()
        {
            gameObject.SetActive(false);
        }

        public void DelayClose(float time)
        {
            _canClickButton = true;
            lockPageAlpha.PlayForward();
            Invoke("Close", time);
        }

        //点击武将事件
        public void OnClickHero(GameObject heroObj)
        {
            if (_canClickButton)
            {
                return;
            }
            //先记录添加的序号
            m_TempHeroId = heroObj.GetComponent<EmployHeroId>().heroId;
            // Heroes in a mine are listed but cannot be chosen.
            if (UIEmploy.IsInMineral(m_TempHeroId))
            {
                BoxManager.CreatePopupTextBox(LanguageTools.GetText(4624));
                return;
            }
            // The id is recorded before the dialog opens, so confirmation and AddHeroOk act on
            // this hero.
            employComfireDialog.GetComponent<EmployComfire>().Open();
            //记录预设,后面销毁用
            m_TempEmployHeroPrefab = heroObj;
        }

        public void OnCancelAddHero()
        {
            employComfireDialog.GetComponent<EmployComfire>().Close();
        }

        public void OnOkAddHero()
        {
            // Requires an EmployNetwork component on the same GameObject.
            gameObject.GetComponent<EmployNetwork>().SendHeroEmploy(m_TempHeroId, UpdateAddHero);
        }

        public void UpdateAddHero(int useAcq, int campAcq)
        {
            employComfireDialog.GetComponent<EmployComfire>().Close();
            // useAcq goes in as earnings and campAcq as the level argument, with time 0.
            employMy.AddEmployHero(m_TempHeroId, useAcq, campAcq, 0L);
        }

        //添加武将成功并且销毁预设,重新刷新列表
        public void AddHeroOk()
        {
            // Removing the entry lets a later Init list this hero again once it is no longer
            // registered as stationed.
            _employHeroPrefabDic.Remove(m_TempHeroId);
            if (m_TempEmployHeroPrefab != null)
            {
                Destroy(m_TempEmployHeroPrefab);
                grid.repositionNow = true;
            }
        }
    }
}
