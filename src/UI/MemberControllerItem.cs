/*
 * Renders one union member row in the member management list: Init stores the member and an
 * optional click handler, then Refresh fills the head sprite, level, name, post title and a
 * last-login text from that member. MemberController passes a null handler for the logged-in
 * player's own row, so OnClick on that row does nothing.
 */
using UnityEngine;
using System;

namespace UI
{
    public class MemberControllerItem : MonoBehaviour
    {
        public UIEventListener.VoidDelegate clickHandler = null;

        public GameObject headSprite;
        public GameObject nameLabel;
        public GameObject	levelLabel;
        public GameObject	postLabel;
        public GameObject	loginTitleLabel;
        public GameObject	loginTimeLabel;

        private UIUnionMember member;

        void Start ()
    	{
            loginTitleLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4238);
        }

        void Update()
    	{
        }

        /// <summary>
        /// Read by MemberController.OnItemClick to hand this row's member to the sub window.
        /// </summary>
        public UIUnionMember Member
        {
            get
            {
                return member;
            }
        }

        public void Init(UIUnionMember data, UIEventListener.VoidDelegate handler)
        {
            member = data;
            clickHandler = handler;
            Refresh();
        }

        public void Refresh()
        {
            headSprite.GetComponent<UISprite>().spriteName = member.playerHeadPhotoUrl;
            levelLabel.GetComponent<UILabel>().text = member.playerLevel.ToString();
            nameLabel.GetComponent<UILabel>().text = member.playerName;

            // A post title is shown only for personalLocationRoleId values 0 and 1.
            if (member.personalLocationRoleId == 0 || member.personalLocationRoleId == 1)
            {
                postLabel.SetActive(true);
                postLabel.GetComponent<UILabel>().text = member.unionLocationRoleValue;
            }
            else
            {
                postLabel.SetActive(false);
            }

            DateTime now = ServerTimerTool.Now;
            DateTime lastLogin = ServerTimerTool.Java2CSTime(member.playerLastLoginTime);

            TimeSpan elapsed = now - lastLogin;
            string text = string.Empty;

            // Minutes since midnight in server time; a login within that many minutes happened
            // today. Example: at 10:30 this is 630, and a login at 08:00 gives 150 elapsed
            // minutes, so text 4239 is shown with hour 8 and minute 0. A login three days earlier
            // exceeds 630 and falls to text 4240 with elapsed.Days of 3.
            int minutesToday = now.Hour * 60 + now.Minute;

            if (elapsed.TotalMinutes <= minutesToday)
            {
                text = string.Format(LanguageTools.GetText(4239), lastLogin.Hour, lastLogin.Minute);
            }
            else
            {
                text = string.Format(LanguageTools.GetText(4240), elapsed.Days);
            }

            loginTimeLabel.GetComponent<UILabel>().text = text;
        }

        public void OnClick()
        {
            if (clickHandler != null)
            {
                clickHandler(gameObject);
            }
        }
    }
}
