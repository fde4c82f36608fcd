/*
 * Small marker whose look is chosen by iType. Type 0 shows the frame object with the given sprite
 * name, types 1 and 2 show the icon object with one of two fixed sprite names, and any other value
 * hides both objects.
 */
namespace UI
{
    using UnityEngine;

    public class EquipSmallIcon : MonoBehaviour
    {
        private const string buffType = "UI_jiahao_skill";
        private const string baoshiType = "UI_jiahao_wzb";
        public GameObject SpriteIconContainer;
        public GameObject Icon_Frame;
        public GameObject Icon_Icon;

        private void Start()
        {
        }

        private void Update()
        {
        }

        /// <summary>
        /// iconName is read only for type 0; types 1 and 2 ignore it.
        /// </summary>
        public void Init(int iType, string iconName)
        {
            if (iType == 0)
            {
                this.Icon_Frame.SetActive(true);
                this.Icon_Icon.SetActive(false);
                this.Icon_Frame.GetComponent<UISprite>().spriteName = iconName;
            }
            else if (iType == 1)
            {
                this.Icon_Frame.SetActive(false);
                this.Icon_Icon.SetActive(true);
                // The literal equals buffType; type 2 uses the value of baoshiType.
                this.Icon_Icon.GetComponent<UISprite>().spriteName = "UI_jiahao_skill";
            }
            else if (iType == 2)
            {
                this.Icon_Frame.SetActive(false);
                this.Icon_Icon.SetActive(true);
                this.Icon_Icon.GetComponent<UISprite>().spriteName = "UI_jiahao_wzb";
            }
            else
            {
                this.Icon_Frame.SetActive(false);
                this.Icon_Icon.SetActive(false);
            }
        }
    }
}
