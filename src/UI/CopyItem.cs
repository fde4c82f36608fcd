/*
 * Sets an item's icon sprite and name label from the two strings passed to Init.
 */
using UnityEngine ;


namespace UI
{
    public class CopyItem : MonoBehaviour
    {
        public UISprite icon ;

        public UILabel labName ;

        public void Init ( string spriteName , string name )
        {
            icon . spriteName = spriteName ;
            labName . text = name ;
        }
    }
}
