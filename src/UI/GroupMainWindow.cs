using UnityEngine;
using Com.Game.Module.Widget;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;
using System;
using System.Collections.Generic;

namespace UI
{
    /// <summary>
    /// Group main window.
    /// </summary>
    public class GroupMainWindow : MonoBehaviour
    {
        /// <summary>
        /// The group name label.
        /// </summary>
        public GameObject groupNameLabel;
        
        /// <summary>
        /// The record label.
        /// </summary>
        public	GameObject recordLabel;
        
        /// <summary>
        /// The apply label.
        /// </summary>
        public	GameObject applyLabel;
        
        /// <summary>
        /// The group level label.
        /// </summary>
        public	GameObject groupLevelLabel;
        
        /// <summary>
        /// The member count label.
        /// </summary>
        public	GameObject memberCountLabel;
        
        /// <summary>
        /// The restricted entry.
        /// </summary>
        public	GameObject restrictedEntry;
        
        /// <summary>
        /// The worship label.
        /// </summary>
        public	GameObject worshipLabel;
        
        /// <summary>
        /// The notice label.
        /// </summary>
        public	GameObject noticeLabel;
        
        /// <summary>
        /// The info object.
        /// </summary>
        public GameObject infoObject;
        
        /// <summary>
        /// The manage label.
        /// </summary>
        public	GameObject manageLabel;
        
        /// <summary>
        /// The first store entry.
        /// </summary>
        public	GameObject firstStoreEntry;
        
        /// <summary>
        /// The camp label.
        /// </summary>
        public	GameObject campLabel;
        
        /// <summary>
        /// The spare entry.
        /// </summary>
        public	GameObject spareEntry;
        
        /// <summary>
        /// The shop label.
        /// </summary>
        public	GameObject shopLabel;
        
        /// <summary>
        /// The second store entry.
        /// </summary>
        public	GameObject secondStoreEntry;
        
        /// <summary>
        /// The gold label.
        /// </summary>
        public	GameObject goldLabel;
        
        /// <summary>
        /// The group icon.
        /// </summary>
        public	GameObject groupIcon;
        
        /// <summary>
        /// The member grid.
        /// </summary>
        public	SimpleGrid memberGrid;
        
        /// <summary>
        /// The member item template.
        /// </summary>
    	public	GameObject memberItemTemplate;

        /// <summary>
        /// The manage window.
        /// </summary>
        public	GameObject manageWindow;
        
        /// <summary>
        /// The notice window.
        /// </summary>
        public	GameObject				noticeWindow;
        
        /// <summary>
        /// The member manage window.
        /// </summary>
        public	GameObject				memberManageWindow;
        
        /// <summary>
        /// The setting window.
        /// </summary>
        public	GameObject				settingWindow;
        
        /// <summary>
        /// The apply window.
        /// </summary>
        public	GameObject				applyWindow;
        
        /// <summary>
        /// The worship window.
        /// </summary>
        public	GameObject				worshipWindow;
        
        /// <summary>
        /// The worship to other window.
        /// </summary>
        public	GameObject				worshipToOtherWindow;
        
        /// <summary>
        /// The dismiss window.
        /// </summary>
    	public	GameObject dismissWindow;

        /// <summary>
        /// The status mark.
        /// </summary>
        public	GameObject statusMark;

        /// <summary>
        /// The employ window.
        /// </summary>
        public GameObject employWindow;

        /// <summary>
        /// Start this instance.
        /// </summary>
    	void Start()
    	{
            // Label texts come from the language table and are set once on start.
            recordLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4203);
            applyLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4213);
            worshipLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4215);
            manageLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4216);
            campLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4217);
            shopLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4218);
            goldLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4219);

            // When AppStoreCtrl.isPurchase is set, both store entries are hidden; otherwise both are shown.
            if (AppStoreCtrl.isPurchase)
            {
                firstStoreEntry.SetActive(false);
                secondStoreEntry.SetActive(false);
            }
            else 
            {
                firstStoreEntry.SetActive(true);
                secondStoreEntry.SetActive(true);
            }
        }

        /// <summary>
        /// Update this instance.
        /// </summary>
        void Update()
    	{
        }

        /// <summary>
        /// Refresh this instance.
        /// </summary>
    	public void Refresh()
    	{
            groupIcon.GetComponent<TemplateIcon>().Init("UI_hero_kuang_1", StaticData.unionData.unionData.resourceIcon);
            groupNameLabel.GetComponent<UILabel>().text = StaticData.unionData.unionData.unionName;
            groupLevelLabel.GetComponent<UILabel>().text = StaticData.unionData.unionData.unionLv.ToString();
            // Shown as current/maximum, for example 12/30.
            memberCountLabel.GetComponent<UILabel>().text = StaticData.unionData.unionData.unionMemberNum.ToString() + "/" + UIUnion.currentGroupMax.ToString();

            // An empty notice shows placeholder text 4214 instead.
            if (StaticData.unionData.unionData.unionDesc != string.Empty)
            {
                noticeLabel.GetComponent<UILabel>().text = StaticData.unionData.unionData.unionDesc;
            }
            else 
            {
                noticeLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4214);
            }

            // restrictedEntry is hidden only when mineUnionIdentity.personalLocationRoleId is 2.
            if (StaticData.unionData.mineUnionIdentity.personalLocationRoleId == 2)
            {
                restrictedEntry.SetActive(false);
            }
            else 
            {
                restrictedEntry.SetActive(true);
            }

            // Old rows are destroyed and the list cleared before rebuilding, so calling Refresh
            // again leaves no duplicates.
            foreach (GameObject item in memberGrid.m_grid)
            {
                GameObject.Destroy(item);
            }

            memberGrid.m_grid.Clear();

            List<GameObject> listItems = new List<GameObject>();
            
            foreach (UIUnionMember item in StaticData.unionData.unionMemberList)
            {
                GameObject listItem = Instantiate(memberItemTemplate) as GameObject;
                // Each row is parented and reset to local zero position and unit scale before it
                // is added to the grid, so it sits in the grid's space at its normal size.
                listItem.transform.parent = memberGrid.transform;
                listItem.transform.localPosition = Vector3.zero;
                listItem.transform.localScale = Vector3.one;
                listItem.GetComponent<MemberListItem>().Init(item, OnWorshipToOtherButtonClick);
                listItems.Add(listItem);
            }
            
            // Exchange sort by descending level, O(n²); for example levels 10,30,20 become
            // 30,20,10.
            for (var i = 0; i < listItems.Count; i++)
            {
                for (var j = i; j < listItems.Count; j++)
                {
                    if (listItems[i].GetComponent<MemberListItem>().Level < listItems[j].GetComponent<MemberListItem>().Level)
                    {
                        GameObject temp = listItems[i];
                        listItems[i] = listItems[j];
                        listItems[j] = temp;
                    }
                }
            }
            
            foreach (var item in listItems)
            {
                memberGrid.AddChild(item);
            }
            
            // statusMark mirrors the unionData.isWorshiped flag.
            if (StaticData.unionData.isWorshiped)
            {
                statusMark.SetActive(true);
            }
            else
            {
                statusMark.SetActive(false);
            }
        }

        /// <summary>
        /// Ons the wor ship to other button click.
        /// </summary>
        /// <param name="item">item.</param>
     	private void OnWorshipToOtherButtonClick(GameObject item)
    	{
            // The member id is stored as a long but cast to int here, so values above int range
            // would be cut off.
            worshipToOtherWindow.GetComponent<WorShipToOtherWindow>().Show((int)item.GetComponent<MemberListItem>().MemberId);

        }

        /// <summary>
        /// Ons the manager button click.
        /// </summary>
        public void OnManagerButtonClick()
        {
            // Opens the management menu; each entry in it checks its own right before acting.
            manageWindow.SetActive(true);
        }

        /// <summary>
        /// Ons the group camp button click.
        /// </summary>
        public void OnGroupCampButtonClick()
        {
            employWindow.SetActive(true);
            // The window is activated before Init so Init runs on an active object.
            employWindow.GetComponent<Employ>().Init();
            
        }

        /// <summary>
        /// Ons the group copy button click.
        /// </summary>
        public void OnGroupCopyButtonClick()
        {
            // Entry shows message 4135 and opens nothing.
            BoxManager.CreateMsgBox(LanguageTools.GetText(4135));
        }

        /// <summary>
        /// Ons the wor ship button click.
        /// </summary>
        public void OnWorShipButtonClick()
        {
            // Opens the worship window through its own Show method.
            worshipWindow.GetComponent<WorshipWindow>().Show();
        }

        /// <summary>
        /// Ons the group shop button click.
        /// </summary>
        public void OnGroupShopButtonClick()
        {
            // Entry shows message 4135 and opens nothing.
            BoxManager.CreateMsgBox(LanguageTools.GetText(4135));
        }

        /// <summary>
        /// Ons the manage apply button click.
        /// </summary>
        public void OnManageApplyButtonClick()
        {
            // Right code 0 covers join requests; without it, text 4236 is shown and nothing opens.
            if (StaticData.unionData.unionAuthorizedFunctions.Contains(0))
            {
                manageWindow.SetActive(false);
                applyWindow.GetComponent<ApplyController>().Show();
            }
            else
            {
                BoxManager.CreatePopupTextBox(LanguageTools.GetText(4236));
            }
        }

        /// <summary>
        /// Ons the manage member button click.
        /// </summary>
        public void OnManageMemberButtonClick()
        {
            // Right code 1 covers member management.
            if (StaticData.unionData.unionAuthorizedFunctions.Contains(1))
            {
                manageWindow.SetActive(false);
                memberManageWindow.SetActive(true);
            }
            else
            {
                BoxManager.CreatePopupTextBox(LanguageTools.GetText(4236));
            }

        }

        /// <summary>
        /// Ons the change notice button click.
        /// </summary>
        public void OnChangeNoticeButtonClick()
        {
            // Right code 2 covers editing the notice.
            if (StaticData.unionData.unionAuthorizedFunctions.Contains(2))
            {
                manageWindow.SetActive(false);
                noticeWindow.SetActive(true);
            }
            else
            {
                BoxManager.CreatePopupTextBox(LanguageTools.GetText(4236));
            }

        }

        /// <summary>
        /// Ons the group setting button click.
        /// </summary>
        public void OnGroupSettingButtonClick()
        {
            // Right code 3 covers guild settings; the window is refreshed before it is shown so it
            // never appears with old values.
            if (StaticData.unionData.unionAuthorizedFunctions.Contains(3))
            {
                manageWindow.SetActive(false);
                settingWindow.GetComponent<GroupSettingWindow>().Refresh();
                settingWindow.SetActive(true);
            }
            else 
            {
                BoxManager.CreatePopupTextBox(LanguageTools.GetText(4236));
            }
        }

        /// <summary>
        /// Ons the allocate goods button click.
        /// </summary>
        public void OnAllocateGoodsButtonClick()
        {
            // Entry shows message 4135 and opens nothing.
            BoxManager.CreateMsgBox(LanguageTools.GetText(4135));
        }

        /// <summary>
        /// Ons the dismiss group button click.
        /// </summary>
        public void OnDismissGroupButtonClick()
        {
            // Right code 5 covers dissolving the guild.
            if (StaticData.unionData.unionAuthorizedFunctions.Contains(5))
            {
                manageWindow.SetActive(false);
                dismissWindow.SetActive(true);
            }
            else 
            {
                BoxManager.CreatePopupTextBox(LanguageTools.GetText(4236));
            }
        }

        /// <summary>
        /// Leaves the guild (op 10184). Right code 4 covers leaving; the leader, who has it not,
        /// dismisses the guild instead.
        /// </summary>
        public void OnLeaveGroupButtonClick()
        {
            if (StaticData.unionData.unionAuthorizedFunctions.Contains(4))
            {
                manageWindow.SetActive(false);
                UnionData.AskExitUnion(LeaveGroupCallBack);
            }
            else
            {
                BoxManager.CreatePopupTextBox(LanguageTools.GetText(4236));
            }
        }

        private void LeaveGroupCallBack(NetWork.Layer.Packet packet, bool success)
        {
            if (success)
            {
                StaticData.unionData.exitUnion();
                UnionData.AskMyUnionInfo(UnionListCallBack);
            }
        }

        /// <summary>
        /// The guilds to join, asked again (op 10164) once the player has left.
        /// </summary>
        private void UnionListCallBack(NetWork.Layer.Packet packet, bool success)
        {
            if (success)
            {
                StaticData.unionData.SetUnionData(((Com.Cyvenex.H1.Communication.SCAskUnionInfo)packet.PBody).noUnionShow);
            }
            if (PageManager.GetInstance().CurShowPage.GetComponent<GroupPage>() != null)
            {
                PageManager.GetInstance().CurShowPage.GetComponent<GroupPage>().Refresh();
            }
        }
    }
}
