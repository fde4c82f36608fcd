/*
 * Shows the level number on a filled slot; EmployIcon calls Init with the level from the stationed
 * record or from the hero table.
 */
using UnityEngine;

namespace UI
{
    public class EmploySetted : MonoBehaviour
    {
        public PortraitIcon portraitIcon;
        public UILabel levelLavel;
        public EmploySetted()
        {

        }

        public void Init(int level)
        {
            levelLavel.text = level + string.Empty;
        }
    }
}
