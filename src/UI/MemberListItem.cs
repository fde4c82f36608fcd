/*
 * Renders one member row in the group main window and offers worship of that member. Init stores
 * the member and the worship handler before Refresh fills the row. GroupMainWindow sorts rows by
 * the Level property in descending order and, when the worship button is clicked, opens its
 * worship window with MemberId cast to int.
 */
using UnityEngine;
using Com.Game.Module.Widget;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;

namespace UI
{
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
            worshipLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4222);
        }

        void Update ()
    	{
    	}

        /// <summary>
        /// Level and MemberId read the member stored by Init, so they are valid only after Init has
        /// run.
        /// </summary>
        public int Level
        {
            get
            {
                return member.playerLevel;
            }
        }

        public long MemberId
        {
            get
            {
                return member.playerId;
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
            headSprite.GetComponent<UISprite>().spriteName = member.playerHeadPhotoUrl;
            levelLabel.GetComponent<UILabel>().text = member.playerLevel.ToString();
            nameLabel.GetComponent<UILabel>().text = member.playerName;

            if (member.personalLocationRoleId == 0 ||
                member.personalLocationRoleId == 1)
            {
                postLabel.GetComponent<UILabel>().text = member.unionLocationRoleValue;
            }
            else
            {
                postLabel.GetComponent<UILabel>().text = string.Empty;
            }
            
            // The worship button appears only for a member at least one level above the local
            // player while haveWorshipTimes is below todayTotalWorshipTimes. Example: with local
            // level 40 and 2 of 3 times used, a level 41 member shows it and a level 40 member
            // hides it.
            if (member.playerLevel - StaticData.LoginUserInfo.localLevel >= 1 &&
                StaticData.unionData.haveWorshipTimes < StaticData.unionData.todayTotalWorshipTimes)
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
    		worshipHandler(gameObject);
        }

        public void SetChatTarget()
        {
            // Makes this member the group private chat target, passing id, name, level and head
            // photo id.
            BoxManager.SetPrivateChatTargetOfGroup(member.playerId, member.playerName, member.playerLevel, member.playerHeadPhotoId);
        }
    }
}
