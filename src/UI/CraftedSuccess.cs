/*
 * Plays alpha and scale tweens once on Start and destroys its own object when the alpha tween
 * ends; ClipCraftedItem instantiates it after a craft.
 */
using UnityEngine ;


namespace UI
{
    public class CraftedSuccess : MonoBehaviour
    {
        public TweenAlpha 内容变换Alpha ;

        public TweenScale 内容变换Scale ;

        // Use this for initialization
        private void Start ( )
        {
            内容变换Alpha . PlayForward ( ) ;
            内容变换Scale . PlayForward ( ) ;
            内容变换Alpha . SetOnFinished ( OnTweenEnd ) ;
        }

        public void OnTweenEnd ( )
        {
            Destroy ( gameObject ) ;
        }
    }
}
