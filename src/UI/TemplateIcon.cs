using UnityEngine;

namespace UI
{
    /// <summary>
    /// An icon in a frame: the frame's sprite and the icon's sprite.
    /// </summary>
    public class TemplateIcon : MonoBehaviour
    {
        public UISprite i_icon;
        public UISprite m_icon;

        public void Init(string frameSprite, string iconSprite)
        {
            i_icon.spriteName = frameSprite;
            m_icon.spriteName = iconSprite;
        }
    }
}
