/*
 * Sets a reward icon's two sprites and two labels straight from the caller's values, looking
 * nothing up itself.
 */
using UnityEngine;

namespace UI
{
    /// <summary>
    /// A reward's icon: frame, icon, count and name.
    /// </summary>
    public class PresentIcon : MonoBehaviour
    {
        public UISprite frame;
        public UISprite icon;
        public UILabel numLabel;
        public UILabel nameLabel;

        public void InitIcon(string frameName, string iconName, int num, string name)
        {
            frame.spriteName = frameName;
            icon.spriteName = iconName;
            // The count shows as bare digits with no prefix, so 5 shows as "5".
            numLabel.text = num.ToString();
            nameLabel.text = name;
        }
    }
}
