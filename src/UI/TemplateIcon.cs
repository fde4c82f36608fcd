using UnityEngine;

namespace UI
{
    /// <summary>
    /// An icon in a frame: the base of the hero and item icons.
    /// </summary>
    public class TemplateIcon : MonoBehaviour
    {
        public UISprite m_icon;

        public UISprite mBgSpr;

        public void Init(string frameSprite, string iconSprite)
        {
            mBgSpr.spriteName = frameSprite;
            m_icon.spriteName = iconSprite;
        }
    }
}
