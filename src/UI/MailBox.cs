/*
 * Mail list page. Opening or reopening posts an ASK_MAIL request, fades the page in and resets the
 * slider and scroll view. The list itself is built only when Reflush is called. It clears the grid
 * and fills it from StaticData.mail_data, read mails first and then unread ones, and skips deleted
 * mails. Clicking an item opens a content page chosen by the mail type and passes it the item.
 * DeleteMail removes items and rebuilds the list when few are left. Closing hides the grid,
 * reverses the fade and closes the page.
 */
using UnityEngine;

namespace UI
{
    public class MailBox : Page
    {
        public UISlider mailbox_slider;
        public UIGrid mailbox_grid;
        public UILabel mailbox_total;
        public MailItem onemailbox;
        public TweenAlpha mailbox_tweenalpha;
        public TweenScale mailbox_tweenscale;
        public UIScrollView mailbox_view;

        /// <summary>
        /// Blocks a nested CloseDelay call; TellPageCloseMe clears it in the same call, so it does
        /// not block later closes.
        /// </summary>
        private bool mailbox_close_lock;


        public MailBox () : base()
        { 
        
        }


        void Start()
        {
            InitLanguage();
        }
     

        protected override void DoOpen()
        {
            // The data request is posted before the page is shown or reset.
            DataMessageTool.AddMessage(DataMessage.ASK_MAIL, null);

		    // UI_MailBox
		    if( !this.gameObject.activeSelf )
		    {
			    this.gameObject.SetActive(true);
		    }

            mailbox_tweenalpha.PlayForward();

            Init();

        }

        /// <summary>
        /// Same steps as DoOpen, but base.DoReopen is used instead of activating the object.
        /// </summary>
        public override void DoReopen()
        {
            DataMessageTool.AddMessage(DataMessage.ASK_MAIL, null);

            base.DoReopen();

            mailbox_tweenalpha.PlayForward();

            Init();
        }


        public void Reflush()
        {
            InitData();
        }


	    /// <summary>
	    /// The page closes within this call; the reverse fade is started but not waited for.
	    /// </summary>
	    private void CloseDelay()
	    {	
		    if(mailbox_close_lock)
		    {
			    return;
		    }
		    mailbox_close_lock = true;

            // The grid is hidden first, so the list does not show while the page fades out.
            mailbox_grid.gameObject.SetActive( false );
            mailbox_tweenalpha.PlayReverse();
            TellPageCloseMe();
	    }

        private void TellPageCloseMe()
        {
            mailbox_close_lock = false;
            base.Close();
        }




	    protected override void DoClose()
	    {
		    base.DoClose();
	    }


	    protected override void SaveOptString()
	    {
		    base.SaveOptString ();
	    }




        private void Init()
        {
            // DoOpen and DoReopen both turn the grid back on here, which undoes the hiding done by
            // CloseDelay.
            mailbox_grid.gameObject.SetActive( true );

            // Init Slider
            mailbox_slider.value = 0;

            // Init ScrollView
            mailbox_view.ResetPosition();
        }


        private void InitLanguage()
        {
            // The total label text is looked up by its id in LanguageTools.
            mailbox_total.text = LanguageTools.GetText(3019);
        }


        private void InitData()
        {
            // Init List
            foreach( Transform one_item in mailbox_grid.GetChildList() )
            {
                // Destroy takes effect at frame end, so the old items leave the grid at once, to
                // avoid counting them.
                Destroy( one_item.gameObject );
                one_item.parent = null;
            }
            mailbox_grid.repositionNow = true;


            // Fill Read Items
            foreach( UIMail one_mail in StaticData.mail_data )
            {
                if( one_mail.mailIsDel )
                { 
                    continue;
                }

                if( one_mail.mailIsRead == false )
                {
                    continue;
                }
            
                // Each item is a clone of the onemailbox template, and Init binds it to its mail
                // id.
                MailItem mailitem = (MailItem)Instantiate( onemailbox );

                mailitem.gameObject.SetActive(true);
                mailitem.transform.parent = this.gameObject.transform;
                mailbox_grid.AddChild(mailitem.transform);
                // Setting the parent keeps the world transform, so the local scale and position
                // are reset after reparenting.
                mailitem.transform.localScale = Vector3.one;
                mailitem.transform.localPosition = Vector3.zero;
                mailitem.Init( one_mail.mailId );
                mailbox_grid.repositionNow = true;

                mailitem.name = one_mail.mailId.ToString();
                // Only read items get the suffix; read mail 12 is named "12 [read]", and unread
                // mail 12 is named "12".
                mailitem.name += " [read]";
            
            }


            // Fill Not Read Items
            foreach( UIMail one_mail in StaticData.mail_data )
            {
                if( one_mail.mailIsDel )
                { 
                    continue;
                }

                // The second pass adds unread mails after all the read ones.
                if( one_mail.mailIsRead == true )
                {
                    continue;
                }
            
                MailItem mailitem = (MailItem)Instantiate( onemailbox );

                mailitem.gameObject.SetActive(true);
                mailitem.transform.parent = this.gameObject.transform;
                mailbox_grid.AddChild(mailitem.transform);
                mailitem.transform.localScale = Vector3.one;
                mailitem.transform.localPosition = Vector3.zero;
                mailitem.Init( one_mail.mailId );
                mailbox_grid.repositionNow = true;

                mailitem.name = one_mail.mailId.ToString();
            }

        }
    

        // 删除对应mailid邮件
        public void DeleteMail( int mailid )
        {
            foreach( Transform one_mail in mailbox_grid.GetChildList() )
            {
                // Every item with the id is destroyed, since the loop does not stop at the first
                // one; it leaves the grid at once, so the count below is of the items left.
                if( one_mail.gameObject.GetComponent<MailItem>().mailid == mailid )
                { 
                    Destroy( one_mail.gameObject );
                    one_mail.parent = null;
                    mailbox_grid.repositionNow = true;
                }
            }
            // With four or fewer items left the whole list is rebuilt from StaticData.mail_data,
            // once the loop over the old list is done.
            if( mailbox_grid.GetChildList().Count <= 4 )
            {
                Reflush();
            }
        }


        public void OnClickMail( GameObject obj )
        {
            MailItem item = obj.GetComponent<MailItem>();


            // mail_data is indexed by the mail id here, so it must hold an entry at each listed
            // id. Type 0 opens the plain page, 1 the success page and 2 the defeated page; any
            // other type opens nothing.
            if( StaticData.mail_data[item.mailid].mailType == 0 )
            {
                // The page receives the id as "id=7" for mail 7. The Find that follows needs an
                // active object with the page's exact name right after OpenPage.
                PageManager.GetInstance().OpenPage( "MailContent", "id=" + item.mailid );

                GameObject.Find("MailContent").GetComponent<MailContent>().mailitem = item;
            }
            else if( StaticData.mail_data[item.mailid].mailType == 2 )
            { 
            
                PageManager.GetInstance().OpenPage("MailContent-Defeated", "id=" + item.mailid );

                GameObject.Find("MailContent-Defeated").GetComponent<MailContentDefeated>().mailitem = item;
            
            }
            else if( StaticData.mail_data[item.mailid].mailType == 1 )
            { 
            
                PageManager.GetInstance().OpenPage("MailContent-Success", "id=" + item.mailid );

                GameObject.Find("MailContent-Success").GetComponent<MailContentSuccess>().mailitem = item;
            
            }

        }


        public void OnClickClose()
        {

            CloseDelay();

            // The red point display is asked to refresh after the close has started.
            RedPointDisplay.InquiryDisplayRedPoint();

        }


    }
}
