/*
 * Fills a goods detail panel's labels and replays a tween on bIntroduce each time Init is called.
 * OnEnable caches that tween, so the object must have been enabled before Init runs. PlayComing
 * replays the object's own alpha and position tweens.
 */
using UnityEngine ;


namespace UI
{
    public class BagList_Introduce : Page
    {
        public enum IntroduceType
        {
            USE = 0 ,
            DETAIL = 1
        }

        #region Textures        

        [ SerializeField ]
        private UILabel labName ;

        [ SerializeField ]
        private UILabel labEffect ;

        [ SerializeField ]
        private UILabel labEquip ;

        [ SerializeField ]
        private UILabel labPrice ;

        [ SerializeField ]
        private UILabel labIntro ;

        [ SerializeField ]
        private GameObject bIntroduce ;

        #endregion

        #region tools

        private UITweener Tween ;

        [ SerializeField ]
        private UILabel DisplayItem ;

        /// <summary>
        /// -1 means no goods; InitData resets it to this.
        /// </summary>
        public int currentGoods = -1 ;

        public IntroduceType Type = IntroduceType.DETAIL ;

        #endregion

        public void PlayComing ( )
        {
            GetComponent < TweenAlpha > ( ) . ResetToBeginning ( ) ;
            GetComponent < TweenAlpha > ( ) . PlayForward ( ) ;
            GetComponent < TweenPosition > ( ) . ResetToBeginning ( ) ;
            GetComponent < TweenPosition > ( ) . PlayForward ( ) ;
        }

        private void OnEnable ( )
        {
            Tween = bIntroduce . GetComponent < UITweener > ( ) ;
        }

        /// <summary>
        /// The tween restarts from its beginning before the labels change. DisplayItem gets one of
        /// two fixed captions, one for DETAIL and the other for USE.
        /// </summary>
        public void Init ( string name , string effect , string equip , string price , string intro , IntroduceType type = IntroduceType.DETAIL )
        {
            Tween . ResetToBeginning ( ) ;
            InitData ( name , effect , equip , price , intro ) ;
            Type = type ;
            if ( Type == IntroduceType.DETAIL )
                DisplayItem . text = "详情" ;
            else
                DisplayItem . text = "使用" ;
            Tween . PlayForward ( ) ;
        }

        private void InitData ( string name , string effect , string equip , string price , string intro )
        {
            // Clears any previous goods id; the labels are then set from the strings as given.
            currentGoods = -1 ;
            labName . text = name ;
            labEffect . text = effect ;
            labEquip . text = equip ;
            labPrice . text = price ;
            labIntro . text = intro ;
        }
    }
}
