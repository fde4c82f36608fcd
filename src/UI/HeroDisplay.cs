using System.Collections.Generic;
using UnityEngine;

namespace UI
{
    /// <summary>
    /// Shows a hero's model by its resource name with the animations it plays, the first one first; nothing
    /// is drawn here: the sprite takes the resource and the label the clip playing.
    /// </summary>
    public class HeroDisplay : MonoBehaviour
    {
        public UISprite model;
        public UILabel animLabel;

        public int heroId = -1;
        public List<string> anims = new List<string>();

        public void Init(int heroId, string resourceName, List<string> animNames)
        {
            this.heroId = heroId;
            model.spriteName = resourceName;
            anims = new List<string>(animNames);
            animLabel.text = anims.Count == 0 ? string.Empty : anims[0];
        }

        public void UnLoadAnima()
        {
            heroId = -1;
            anims.Clear();
            model.spriteName = string.Empty;
            animLabel.text = string.Empty;
        }
    }
}
