/*
 * One reward row on the first-recharge page. Init replaces any icon it made earlier with a new one
 * chosen by the reward's classId and propId, then sets the count label and the description.
 * itemHeight tells the page how far apart to stack the rows.
 */
using Com.Cyvenex.H1.Communication;
using UI;
using UnityEngine;

namespace UI
{
    public class GiftItem : MonoBehaviour
    {
        public UILabel Level;
        public UILabel desc;
        public GameObject heroIconPrefab;
        public GameObject golldPrefab;
        public GameObject m_equipIconPrefab;
        /// <summary>
        /// The icon made by the last Init; the next call destroys it so the row can be reused.
        /// </summary>
        private GameObject createobj;
        public float itemHeight = 96;

        // Use this for initialization
        private void Start()
        {
		}
	
        // Update is called once per frame
        private void Update () 
        {
	
        }

        public void Init(LevGiftReward level)
        {
            if (createobj != null)
            {
                Destroy(createobj);
                createobj = null;
            }
            // classId 0 with propId 1 or 2 uses the currency prefab with a fixed sprite and text
            // id 2050 or 2051, and classId 2 looks up the equipment. Any other combination creates
            // no icon and leaves both labels as they were.
            if (level.classId == 0 && level.propId == 1)
            {
                createobj = Instantiate(golldPrefab) as GameObject;
                createobj.transform.parent = transform;
                // The icon sits 108 units left of the row's origin at unit scale.
                createobj.transform.localPosition = new Vector3(-108f, 0, 0);
                createobj.transform.localScale = Vector3.one;
                createobj.GetComponent<PresentIcon>().InitIcon(string.Empty, "UI_yinbi", level.valNum, LanguageTools.GetText(2050));
                Level.text = LanguageTools.GetText(2050) + "x" + level.valNum;
                desc.text = level.descName;
            }
            else if (level.classId == 0 && level.propId == 2)
            {
                createobj = Instantiate(golldPrefab) as GameObject;
                createobj.transform.parent = transform;
                createobj.transform.localPosition = new Vector3(-108f, 0, 0);
                createobj.transform.localScale = Vector3.one;
                createobj.GetComponent<PresentIcon>().InitIcon(string.Empty, "UI_yuanbao", level.valNum, LanguageTools.GetText(2051));
                Level.text = LanguageTools.GetText(2051) + "x" + level.valNum;
                desc.text = level.descName;
            }
            else if (level.classId == 2)
            {
                UIEquipment item = UIEquipment.GetEquipById(level.objId);
                // Soul stones use the hero icon prefab and other equipment uses the equipment
                // prefab. Both show the frame, icon, count and name, and the label reads name x
                // count, for example Sword x3.
                if (item.type == EquipmentType.SOUL_STONE)
                {

                    createobj = Instantiate(heroIconPrefab) as GameObject;
                    createobj.transform.parent = transform;
                    createobj.transform.localPosition = new Vector3(-108f, 0, 0);
                    createobj.transform.localScale = Vector3.one;
                    createobj.GetComponent<PresentIcon>().InitIcon(item.FrameSprite, item.icon, level.valNum, item.name);
                    Level.text = item.name + "x" + level.valNum;
                    desc.text = level.descName;
                }
                else
                {
                    createobj = Instantiate(m_equipIconPrefab) as GameObject;
                    createobj.transform.parent = transform;
                    createobj.transform.localPosition = new Vector3(-108f, 0, 0);
                    createobj.transform.localScale = Vector3.one;
                    createobj.GetComponent<PresentIcon>().InitIcon(item.FrameSprite, item.icon, level.valNum, item.name);
                    Level.text = item.name + "x" + level.valNum;
                    desc.text = level.descName;
                }

            }
        }
    }
}
