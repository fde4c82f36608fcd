using UnityEngine;
using System;
using System.Collections.Generic;

namespace UI
{
    /// <summary>
    /// Group head chose window.
    /// </summary>
    public class GroupHeadChoseWindow : MonoBehaviour
    {
        /// <summary>
        /// The icon grid.
        /// </summary>
        public SimpleGrid iconGrid;

        /// <summary>
        /// The icon template.
        /// </summary>
        public GameObject		iconTemplate;

        /// <summary>
        /// The target icon.
        /// </summary>
        private GameObject targetIcon;

        /// <summary>
        /// Start this instance.
        /// </summary>
        void Start()
    	{
        }

        /// <summary>
        /// Update this instance.
        /// </summary>
        void Update()
    	{
        }

        /// <summary>
        /// Show the specified target.
        /// </summary>
        /// <param name="target">target.</param>
        public void Show(GameObject target)
        {
            // Remembers which icon the chosen emblem is written back to when a choice is made.
            targetIcon = target;
            Refresh();
            gameObject.SetActive(true);
        }

        /// <summary>
        /// Refresh this instance.
        /// </summary>
        private void Refresh()
        {
            // Destroys the previous icons before rebuilding so repeated opens do not stack
            // duplicates.
            foreach (GameObject item in iconGrid.m_grid)
            {
                GameObject.Destroy(item);
            }

            iconGrid.m_grid.Clear();

            List<GameObject> icons = new List<GameObject>();

            // Only entries of type EQUIPMENT are offered as emblems.
            foreach (var item in StaticData.Goods)
            {
                if (item.type == EquipmentType.EQUIPMENT)
                {
                    GameObject icon = Instantiate(iconTemplate) as GameObject;
                    icon.transform.localPosition = Vector3.zero;
                    icon.transform.localScale = Vector3.one;
                    icon.GetComponent<TemplateIcon>().Init("UI_hero_kuang_1", item.icon);
                    // The object name holds the numeric id; sorting and OnIconClick parse it back
                    // with Convert.ToInt32.
                    icon.name = item.id.ToString();
                    icon.SetActive(true);

                    icons.Add(icon);
                }
            }

            // Exchange sort by ascending id, O(n²); for example ids 5,2,9 become 2,5,9.
            for (var i = 0; i < icons.Count; i++)
            {
                for (var j = i; j < icons.Count; j++)
                {
                    int first = Convert.ToInt32(icons[i].name);
                    int second = Convert.ToInt32(icons[j].name);

                    if (first > second)
                    {
                        GameObject temp = icons[i];
                        icons[i] = icons[j];
                        icons[j] = temp;
                    }
                }
            }

            foreach (var item in icons)
            {
                iconGrid.AddChild(item);
            }
        }

        /// <summary>
        /// Raises the close button click event.
        /// </summary>
        public void OnCloseBtnClick()
        {
            gameObject.SetActive(false);
        }

        /// <summary>
        /// Raises the icon click event.
        /// </summary>
        /// <param name="icon">icon.</param>
        public void OnIconClick(GameObject icon)
        {
            int equipId = Convert.ToInt32(icon.name);
            // Writes the picked id into the target icon's name; GroupSettingWindow reads that name
            // when the settings are confirmed.
            targetIcon.GetComponent<TemplateIcon>().Init("UI_hero_kuang_1", UIEquipment.GetEquipById(equipId).icon);
            targetIcon.name = equipId.ToString();
            gameObject.SetActive(false);
        }
    }
}
