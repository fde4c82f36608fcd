/*
 * One row in the application list. Init stores the applicant, shows its head sprite, name and
 * level, and keeps the callback. Both buttons invoke that callback with the row's GameObject and
 * true for agree or false for refuse.
 */
using Com.Cyvenex.H1.Communication;
using UnityEngine;

namespace UI
{
    public class ApplyListItem : MonoBehaviour
    {
        public UISprite headIcon;
        public UILabel name;
        public UILabel level;
        public GameObject agreeButton;
        public UILabel agree;
        public GameObject refuseButton;
        public UILabel refuse;
        /// <summary>
        /// Set only in Init; ApplyController reads it through UnionApply to get the player id.
        /// </summary>
        private UIUnionApply unionApply;
        // true:同意 false:拒绝
        private UIEventListener.BoolDelegate afterDo;
        public UIUnionApply UnionApply { get { return unionApply; } }
        void Start()
        {
            agree.text = LanguageTools.GetText(4256);
            refuse.text = LanguageTools.GetText(4257);
        }

        void Update()
        {

        }

        public void Init(UIUnionApply n, UIEventListener.BoolDelegate del)
        {
            unionApply = n;
            afterDo = del;
            // The head photo field is used directly as the sprite name.
            headIcon.spriteName = unionApply.playerHeadPhotoUrl;
            name.text = unionApply.playerName.ToString();
            level.text=unionApply.playerLevel.ToString();
        }

        public void OnAgreeBtnClick()
        {
            // afterDo is assigned only in Init, so Init must run before either button is clicked.
            afterDo(gameObject, true);
        }

        public void OnRefuseBtnClick()
        {
            afterDo(gameObject, false);
        }


    }
}
