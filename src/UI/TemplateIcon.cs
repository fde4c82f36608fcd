using UnityEngine;

namespace UI
{
    /// <summary>
    /// An icon of the pages' lists and popups: a frame sprite (i_icon) and the picture (m_icon).
    /// </summary>
    public class TemplateIcon : MonoBehaviour
    {
        public UISprite i_icon;
        public UISprite m_icon;

        public void Init(string frame, string icon)
        {
            i_icon.spriteName = frame;
            m_icon.spriteName = icon;
        }
    }
}
