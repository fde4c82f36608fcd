/*
 * Lays out one reward entry as an icon followed by a " X n" count label, and records the combined
 * width for ContentWidth. The four-argument Init picks the icon from the reward's type and ids.
 * Currency rewards set a sprite scaled to a fixed height, while hero and goods rewards fill a
 * TemplateIcon at fixed offsets. The colour overload and the DictTaskReward overload both end in
 * that Init.
 */
using UnityEngine;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DbModel;

namespace UI
{
    public class RewardListItem : MonoBehaviour
    {
        public UnityEngine.GameObject m_icon;
        public UnityEngine.GameObject m_label;

        /// <summary>
        /// Width of icon plus label from the last Init that matched a case. It stays at its
        /// previous value, 0 at first, when no case matches.
        /// </summary>
        private float m_contentWidth;
        public float ContentWidth { get { return m_contentWidth; } }

        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {

        }

        public void Init(int type, int id, int resourceId, int num, Color color)
        {
            // The colour is set first; the four-argument Init changes text and positions but not
            // the colour.
            m_label.GetComponent<UILabel>().color = color;
            Init(type, id, resourceId, num);
        }

        public void Init(int targetType, int targetId, int resourceId, int num)
        {
            // Each currency case repeats the same steps with a different sprite: make it pixel
            // perfect, then scale to a fixed height, keeping the aspect ratio with integer
            // division. At height 32 a 40x20 sprite becomes 64x32, and a 30x32 sprite stays 30x32.
            // A type 0 reward with any other resourceId changes nothing.
            if (targetType == 0 && resourceId == 1)
            { //money
                if (m_icon.GetComponent<UISprite>() != null)
                {
                    m_icon.GetComponent<UISprite>().spriteName = "UI_yinbi_little";
                    m_icon.GetComponent<UISprite>().MakePixelPerfect();
                    int width = m_icon.GetComponent<UISprite>().width;
                    int heigth = m_icon.GetComponent<UISprite>().height;
                    m_icon.GetComponent<UISprite>().SetDimensions(32 * width / heigth, 32);
                }
                // The label starts at the icon's right edge, so the content width is icon width
                // plus label width, for example 64 + 50 = 114.
                m_label.GetComponent<UILabel>().text = " X " + num.ToString();
                m_icon.transform.localPosition = Vector3.zero;
                // The icon width is read after scaling, so the label position and content width
                // follow the scaled size.
                m_label.transform.localPosition = new Vector3(m_icon.GetComponent<UISprite>().width, 0, 0);
                m_contentWidth = m_icon.GetComponent<UISprite>().width + m_label.GetComponent<UILabel>().width;
            }
            else if (targetType == 0 && resourceId == 24)
            {
                if (m_icon.GetComponent<UISprite>() != null)
                {
                    m_icon.GetComponent<UISprite>().spriteName = "UI_tili_little";
                    m_icon.GetComponent<UISprite>().MakePixelPerfect();
                    int width = m_icon.GetComponent<UISprite>().width;
                    int heigth = m_icon.GetComponent<UISprite>().height;
                    m_icon.GetComponent<UISprite>().SetDimensions(32 * width / heigth, 32);
                }
                m_label.GetComponent<UILabel>().text = " X " + num.ToString();
                m_icon.transform.localPosition = Vector3.zero;
                m_label.transform.localPosition = new Vector3(m_icon.GetComponent<UISprite>().width, 0, 0);
                m_contentWidth = m_icon.GetComponent<UISprite>().width + m_label.GetComponent<UILabel>().width;
            }
            else if (targetType == 0 && resourceId == 2)
            { //momey
                if (m_icon.GetComponent<UISprite>() != null)
                {
                    m_icon.GetComponent<UISprite>().spriteName = "UI_yuanbao_little";
                    m_icon.GetComponent<UISprite>().MakePixelPerfect();
                    int width = m_icon.GetComponent<UISprite>().width;
                    int heigth = m_icon.GetComponent<UISprite>().height;
                    // This sprite is scaled to height 28 instead of 32.
                    m_icon.GetComponent<UISprite>().SetDimensions(28 * width / heigth, 28);
                }
                m_label.GetComponent<UILabel>().text = " X " + num.ToString();
                m_icon.transform.localPosition = Vector3.zero;
                m_label.transform.localPosition = new Vector3(m_icon.GetComponent<UISprite>().width, 0, 0);
                m_contentWidth = m_icon.GetComponent<UISprite>().width + m_label.GetComponent<UILabel>().width;
            }
            else if (targetType == 0 && resourceId == 28)
            { //qian
                if (m_icon.GetComponent<UISprite>() != null)
                {
                    m_icon.GetComponent<UISprite>().spriteName = "UI_xz_qian";
                    m_icon.GetComponent<UISprite>().MakePixelPerfect();
                    int width = m_icon.GetComponent<UISprite>().width;
                    int heigth = m_icon.GetComponent<UISprite>().height;
                    m_icon.GetComponent<UISprite>().SetDimensions(32 * width / heigth, 32);
                }
                m_label.GetComponent<UILabel>().text = " X " + num.ToString();
                m_icon.transform.localPosition = Vector3.zero;
                m_label.transform.localPosition = new Vector3(m_icon.GetComponent<UISprite>().width, 0, 0);
                m_contentWidth = m_icon.GetComponent<UISprite>().width + m_label.GetComponent<UILabel>().width;
            }
            else if (targetType == 0 && resourceId == 0)
            {
                if (m_icon.GetComponent<UISprite>() != null)
                {
                    m_icon.GetComponent<UISprite>().spriteName = "UI_zhandui_EXP";
                    m_icon.GetComponent<UISprite>().MakePixelPerfect();
                    int width = m_icon.GetComponent<UISprite>().width;
                    int heigth = m_icon.GetComponent<UISprite>().height;
                    // This sprite is scaled to height 24.
                    m_icon.GetComponent<UISprite>().SetDimensions(24 * width / heigth, 24);
                }
                m_label.GetComponent<UILabel>().text = " X " + num.ToString();
                m_icon.transform.localPosition = Vector3.zero;
                m_label.transform.localPosition = new Vector3(m_icon.GetComponent<UISprite>().width, 0, 0);
                m_contentWidth = m_icon.GetComponent<UISprite>().width + m_label.GetComponent<UILabel>().width;
            }
            else if (targetType == 0 && resourceId == 103)
            { //qian
                if (m_icon.GetComponent<UISprite>() != null)
                {
                    m_icon.GetComponent<UISprite>().spriteName = "UI_boss_qian";
                    m_icon.GetComponent<UISprite>().MakePixelPerfect();
                    int width = m_icon.GetComponent<UISprite>().width;
                    int heigth = m_icon.GetComponent<UISprite>().height;
                    m_icon.GetComponent<UISprite>().SetDimensions(32 * width / heigth, 32);
                }
                m_label.GetComponent<UILabel>().text = " X " + num.ToString();
                m_icon.transform.localPosition = Vector3.zero;
                m_label.transform.localPosition = new Vector3(m_icon.GetComponent<UISprite>().width, 0, 0);
                m_contentWidth = m_icon.GetComponent<UISprite>().width + m_label.GetComponent<UILabel>().width;
            }
            else if (targetType == 0 && resourceId == 27)
            {
                if (m_icon.GetComponent<UISprite>() != null)
                {
                    m_icon.GetComponent<UISprite>().spriteName = "UI_lingpai";
                    m_icon.GetComponent<UISprite>().MakePixelPerfect();
                    int width = m_icon.GetComponent<UISprite>().width;
                    int heigth = m_icon.GetComponent<UISprite>().height;
                    m_icon.GetComponent<UISprite>().SetDimensions(32 * width / heigth, 32);
                }
                m_label.GetComponent<UILabel>().text = " X " + num.ToString();
                m_icon.transform.localPosition = Vector3.zero;
                m_label.transform.localPosition = new Vector3(m_icon.GetComponent<UISprite>().width, 0, 0);
                m_contentWidth = m_icon.GetComponent<UISprite>().width + m_label.GetComponent<UILabel>().width;
            }
            else if (targetType == 2)
            {
                // Goods rewards take the frame and icon from the equipment looked up by targetId;
                // resourceId plays no part in this case.
                int equipId = targetId;
                UIEquipment equipment = UIEquipment.GetEquipById(equipId);
                string typeStr = equipment.FrameSprite;
                string icon = equipment.icon;
                if (m_icon.GetComponent<TemplateIcon>() != null)
                {
                    m_icon.GetComponent<TemplateIcon>().Init(typeStr, icon);
                    // Icon and label sit at fixed offsets 16 and 35, so the width is 35 plus the
                    // label width whatever the icon size.
                    m_icon.transform.localPosition = new Vector3(16, 0, 0);
                }
                m_label.GetComponent<UILabel>().text = " X " + num.ToString();
                m_label.transform.localPosition = new Vector3(35, 0, 0);
                m_contentWidth = 35 + m_label.GetComponent<UILabel>().width;
            }
            else if (targetType == 1)
            {
                // Hero rewards use a fixed frame sprite and the hero's prefabID as the icon, with
                // the same layout as goods.
                int heroId = targetId;
                UIHero hero = UIHero.GetHeroById(heroId);
                string typeStr = "UI_hero_kuang_1";
                string icon = hero.prefabID;
                if (m_icon.GetComponent<TemplateIcon>() != null)
                {
                    m_icon.GetComponent<TemplateIcon>().Init(typeStr, icon);
                    m_icon.transform.localPosition = new Vector3(16, 0, 0);
                }
                m_label.GetComponent<UILabel>().text = " X " + num.ToString();
                m_label.transform.localPosition = new Vector3(35, 0, 0);
                m_contentWidth = 35 + m_label.GetComponent<UILabel>().width;
            }
        }

        /// <summary>
        /// Only unpacks the reward row; the four-argument Init does all the layout.
        /// </summary>
        public void Init(DictTaskReward taskReward)
        {
            // Argument order: the class (0 currency, 1 hero, 2 goods), the object's id, the
            // currency's prop id, then the count.
            this.Init(taskReward.ClassId, taskReward.ObjId, taskReward.PropId, (int)taskReward.ValNum.Value);
        }
    }
}
