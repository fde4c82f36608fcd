/*
 * Keeps a grid of small mercenary icons in step with UIEmploy.myEmploys and UIEmploy.otherEmploys
 * combined. Init first rebuilds and sorts the merged list. It reuses any grid icon whose employ
 * and hero ids match an entry and creates icons for the rest. It then destroys icons that match no
 * entry. An entry is identified by its fightinstid and heroid pair, and the order of the two steps
 * matters because the clean-up reads the list the first step built.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace UI
{
    /// <summary>
    /// 吃相加比较公式:（等级*100000+品级*1000+星数）
    /// </summary>
    public class EmployAll:MonoBehaviour
    {
        public UIGrid grid;
        public EmploySmallIcon employSmallIconPrefab;
        public UISlider limitDirection;
        /// <summary>
        /// Rebuilt on every Init; ClearUpSmallIcon decides which icons survive from it.
        /// </summary>
        private List<UIEmploy> allEmploys = new List<UIEmploy>();
        public void Init()
        {
            InitAllEmploys();
            // Must follow InitAllEmploys, whose merged list the clean-up compares against.
            ClearUpSmallIcon();
            
        }

        public void UpdateUI()
        {
            Init();
        }

        private void InitAllEmploys()
        {
            allEmploys.Clear();
            allEmploys.AddRange(UIEmploy.myEmploys);
            allEmploys.AddRange(UIEmploy.otherEmploys);
            // Sorts the highest score first. For example, level 50, quality 3, star 2 scores
            // 5003002 and comes before level 49, quality 9, star 5, which scores 4909005.
            allEmploys.Sort(CompareUIEmploy);

            for (int i = 0; i < allEmploys.Count; i++)
            {
                UIEmploy uiEmploy = allEmploys[i];
                long uiPlayerId = uiEmploy.fightinstid;
                int uiHeroId = uiEmploy.heroid;
                bool isFound = false;
                // A matching icon is re-initialized in place instead of being recreated.
                foreach (Transform item in grid.GetChildList())
                {
                    GameObject child = item.gameObject;
                    EmploySmallIcon emplyIcon = item.GetComponent<EmploySmallIcon>();
                    if (emplyIcon.employId == uiPlayerId && emplyIcon.heroId == uiHeroId)
                    {
                        emplyIcon.Init(uiEmploy);
                        isFound = true;
                        break;
                    }
                }

                if (isFound)
                {
                    continue;
                }

                GameObject newObj = GetSmallIcon(uiEmploy);
                // New icons are added after the existing ones, and scale is reset again after
                // parenting under the grid.
                grid.AddChild(newObj.transform);
                newObj.transform.localScale=Vector3.one;
            }
        }

        private int CompareUIEmploy(UIEmploy x,UIEmploy y)
        {
            int xS = x.heroStar;
            int yS = y.heroStar;
            int xQuality = x.heroQuality;
            int yQuality = y.heroQuality;
            int xLevel = x.heroLev;
            int yLevel = y.heroLev;
            int left = xLevel*100000 + xQuality*1000 + xS;
            int right = yLevel*100000 + yQuality*1000 + yS;
            // The operands are swapped so that the sort is descending.
            return right.CompareTo(left);
        }

        private void ClearUpSmallIcon()
        {
            foreach (Transform item in grid.GetChildList())
            {
                GameObject child = item.gameObject;
                EmploySmallIcon emplyIcon = item.GetComponent<EmploySmallIcon>();
                long playerId = emplyIcon.employId;
                int heroId =emplyIcon.heroId;
                bool isFound = false;
                foreach (UIEmploy uiEmploy in allEmploys)
                {
                    if (uiEmploy.fightinstid == playerId && uiEmploy.heroid == heroId)
                    {
                        isFound = true;
                        break;
                    }
                }

                if (isFound)
                {
                    continue;
                }

                // Destroying icons leaves gaps, so the grid is flagged to lay out again.
                Destroy(item.gameObject);
                grid.repositionNow = true;
            }
        }

       
        private GameObject GetSmallIcon(UIEmploy emp)
        {
            // Position and scale are set before parenting; InitAllEmploys resets the scale after
            // adding the icon to the grid.
            EmploySmallIcon go = Instantiate(employSmallIconPrefab) as EmploySmallIcon;
            go.gameObject.transform.localScale = Vector3.one;
            go.gameObject.transform.localPosition = Vector3.zero;
            go.Init(emp);
            return go.gameObject;
        }
    }
}
