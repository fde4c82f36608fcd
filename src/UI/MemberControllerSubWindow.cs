using UnityEngine;
using Com.Game.Module.Widget;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;

namespace UI
{
    /// <summary>
    /// Member controller sub window.
    /// </summary>
    public class MemberControllerSubWindow : MonoBehaviour
    {
        /// <summary>
        /// The head sprite.
        /// </summary>
        public	GameObject headSprite;

        /// <summary>
        /// The level label.
        /// </summary>
        public	GameObject levelLabel;
        
        /// <summary>
        /// The name label.
        /// </summary>
        public	GameObject nameLabel;
        
        /// <summary>
        /// The post label.
        /// </summary>
        public	GameObject postLabel;
        
        /// <summary>
        /// The upgrade leader button.
        /// </summary>
        public	GameObject upgradeLeaderButton;

        /// <summary>
        /// The upgrade leader label.
        /// </summary>
    	public	GameObject upgradeLeaderLabel;

        /// <summary>
        /// The elder button.
        /// </summary>
        public	GameObject elderButton;

        /// <summary>
        /// The elder label.
        /// </summary>
       	public	GameObject elderLabel;

        /// <summary>
        /// The kick out button.
        /// </summary>
       	public	GameObject kickOutButton;

        /// <summary>
        /// The kick out label.
        /// </summary>
        public	GameObject kickOutLabel;

        /// <summary>
        /// The member controller.
        /// </summary>
        public MemberController memberController;

        /// <summary>
        /// The member.
        /// </summary>
        private UIUnionMember member;

        /// <summary>
        /// The requested post.
        /// </summary>
        private int requestedPost = -1;

        /// <summary>
        /// Start this instance.
        /// </summary>
    	void Start()
    	{
            upgradeLeaderLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4241);
            kickOutLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4243);
        }

        /// <summary>
        /// Update this instance.
        /// </summary>
    	void Update()
    	{
        }

        /// <summary>
        /// Raises the close button click event.
        /// </summary>
        public void OnCloseBtnClick()
        {
            gameObject.SetActive(false);
        }
        
        /// <summary>
        /// Ons the upgrade leader button click.
        /// </summary>
        public void OnUpgradeLeaderButtonClick()
        {
            // Transferring leadership asks for confirmation first.
            BoxManager.CreateMessageBoxWithCofirmAndCancelButton(
                string.Format(LanguageTools.GetText(4558), member.playerName), 
                ConfirmUpgradeLeader);
        }

        /// <summary>
        /// Confirms the upgrade leader.
        /// </summary>
        /// <param name="confirmed">confirmed.</param>
        private void ConfirmUpgradeLeader(bool confirmed)
        {
            if (confirmed)
            {
                // Post code 2 is sent; requestedPost is set after sending and read only in the
                // callback.
                UnionData.UnionMemberManager((int)member.playerId, 2, UnionMemberManagerCallBack);
                requestedPost = 2;
            }
            else
            {
                BoxManager.CleanAllBox();
            }
        }
        
        /// <summary>
        /// Ons the upgrade elder button click.
        /// </summary>
        public void OnUpgradeElderButtonClick()
        {
            // A member whose personalLocationRoleId is 1 is sent code 4, anyone else code 1; the
            // button acts as a toggle.
            if (member.personalLocationRoleId == 1)
            {
                UnionData.UnionMemberManager((int)member.playerId, 4, UnionMemberManagerCallBack);
                requestedPost = 4;
            }
            else 
            {
                UnionData.UnionMemberManager((int)member.playerId, 1, UnionMemberManagerCallBack);
                requestedPost = 1;
            }

        }

        /// <summary>
        /// Ons the kick out button click.
        /// </summary>
        public void OnKickOutButtonClick()
        {
            BoxManager.CreateMessageBoxWithCofirmAndCancelButton(
                string.Format(LanguageTools.GetText(4258), member.playerName),
                ConfirmKickOut);
        }

        /// <summary>
        /// Confirms the kick out.
        /// </summary>
        /// <param name="confirmed">confirmed.</param>
        private void ConfirmKickOut(bool confirmed)
        {
            if (confirmed)
            {
                // Removal uses code 3 and asks for confirmation first.
                UnionData.UnionMemberManager((int)member.playerId, 3, UnionMemberManagerCallBack);
                requestedPost = 3;
            }
            else 
            {
                BoxManager.CleanAllBox();
            }
        }

        /// <summary>
        /// Unions the member manager call back.
        /// </summary>
        /// <param name="packet">packet.</param>
        /// <param name="success">success.</param>
        public void UnionMemberManagerCallBack(Packet packet, bool success)
        {
            if (success)
            {
                SCUnionManage data = (SCUnionManage)packet.PBody;
                // Replaces the stored union data with the server's version.
                StaticData.unionData.SetUnionData(data.unionShow);
                // After a leadership transfer the list is closed, since the player's own rights
                // have changed; any other action just refreshes it.
                if (requestedPost == 2)
                {
                    memberController.gameObject.SetActive(false);
                }

                else 
                {
                    memberController.Refresh();
                }

                GroupPage groupPage = PageManager.GetInstance().CurShowPage.GetComponent<GroupPage>();
                if (groupPage != null)
                {
                    groupPage.Refresh();
                }

                gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Init the specified member.
        /// </summary>
        /// <param name="member">member.</param>
        public void Init(UIUnionMember member)
        {
            this.member = member;
            Refresh();
        }

        /// <summary>
        /// Refresh this instance.
        /// </summary>
        public void Refresh()
        {
            headSprite.GetComponent<UISprite>().spriteName = member.playerHeadPhotoUrl;
            levelLabel.GetComponent<UILabel>().text = member.playerLevel.ToString();
            // The name is shown in lower case here only.
            nameLabel.GetComponent<UILabel>().text = member.playerName.ToLower();

            if (member.personalLocationRoleId == 2)
            {
                postLabel.SetActive(false);
            }
            else 
            {
                postLabel.SetActive(true);
                postLabel.GetComponent<UILabel>().text = member.unionLocationRoleValue;
            }

            // Right codes: 9 transfers leadership, 6 promotes, 7 demotes, 8 removes; disabling a
            // collider blocks the click.
            int leaderRight = 9;

            if (StaticData.unionData.unionAuthorizedFunctions.Contains(leaderRight))
            {
                upgradeLeaderButton.GetComponent<BoxCollider>().enabled = true;
            }
            else 
            {
                upgradeLeaderButton.GetComponent<BoxCollider>().enabled = false;
            }

            // The button's right and label follow the member's current post, matching the toggle
            // in OnUpgradeElderButtonClick.
            if (member.personalLocationRoleId != 1)
            {
                int promoteRight = 6;
                if (StaticData.unionData.unionAuthorizedFunctions.Contains(promoteRight))
                {
                    elderButton.GetComponent<BoxCollider>().enabled = true;
                }
                else 
                {
                    elderButton.GetComponent<BoxCollider>().enabled = false;
                }
                
                elderLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4242);
            }
            else 
            { 
                int demoteRight = 7;
                if (StaticData.unionData.unionAuthorizedFunctions.Contains(demoteRight))
                {
                    elderButton.GetComponent<BoxCollider>().enabled = true;
                }
                else 
                {
                    elderButton.GetComponent<BoxCollider>().enabled = false;
                }
                
                elderLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4244);
            }

            int kickOutRight = 8;
            if (StaticData.unionData.unionAuthorizedFunctions.Contains(kickOutRight))
            {
                kickOutButton.GetComponent<BoxCollider>().enabled = true;
            }
            else 
            {
                kickOutButton.GetComponent<BoxCollider>().enabled = false;
            }
        }
    }
}
