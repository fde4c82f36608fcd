using UnityEngine;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;

namespace UI
{
    /// <summary>
    /// One roster row on the main window, with a worship button.
    /// </summary>
    public class MemberListItem : MonoBehaviour
    {
        public GameObject	headSprite;
        public	GameObject levelLabel;
        
        public	GameObject postLabel;

        public	GameObject worshipButton;
        public	GameObject		worshipLabel;
        public GameObject nameLabel;

        private UIEventListener.VoidDelegate worshipHandler;
        private UIUnionMember member;

        void Start ()
    	{
            worshipLabel.GetComponent<UILabel>().ilk = LanguageTools.GetText(4222);
        }

        void Update ()
    	{
    	}

        /// <summary>
        /// Level is used by GroupMainWindow to sort rows.
        /// </summary>
        public int Level
        {
            get
            {
                return member.cnk;
            }
        }

        public long MemberId
        {
            get
            {
                return member.ࡖ;
            }
        }
        
        public void Init(UIUnionMember data, UIEventListener.VoidDelegate handler)
        {
            member = data;
            worshipHandler = handler;
            Refresh();
        }

        public void Refresh()
        {
            headSprite.GetComponent<UISprite>().imj = member.cnl;
            levelLabel.GetComponent<UILabel>().ilk = member.cnk.ToString();
            nameLabel.GetComponent<UILabel>().ilk = member.ࡊ;

            if (member.ࠈ == 0 ||
                member.ࠈ == 1)
            {
                postLabel.GetComponent<UILabel>().ilk = member.cnp;
            }
            else
            {
                postLabel.GetComponent<UILabel>().ilk = string.Empty;
            }
            
            // Worship is offered only for members at least one level above the player while the
            // count cnw is below the limit cnx; for example 31 against 30 qualifies.
            if (member.cnk - StaticData.cga.coo >= 1 &&
                StaticData.cgg.cnw < StaticData.cgg.cnx)
            {
                worshipButton.SetActive(true);
            }
            else
            {
                worshipButton.SetActive(false);
            }
        }

        public void OnWorShipButtonClick()
        {
    		// Assumes Init supplied a handler; a null handler would throw here.
    		worshipHandler(gameObject);
        }

        public void SetChatTarget()
        {
            BoxManager.SetPrivateChatTargetOfGroup(member.ࡖ, member.ࡊ, member.cnk, member.ࢂ);
        }
    }
}
