using UnityEngine;
using Com.Game.Module.Widget;
using Com.Cyvenex.H1.Communication;
using System;
using System.Collections.Generic;
using NetWork.Layer;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Communication.DbModel;
using Com.Cyvenex.H1.Blo;

namespace UI
{
    /// <summary>
    /// Group setting window.
    /// </summary>
    public class GroupSettingWindow : MonoBehaviour
    {
        /// <summary>
        /// The title label.
        /// </summary>
        public UILabel titleLabel;
        
        /// <summary>
        /// The apply label.
        /// </summary>
    	public	UILabel applyLabel;
        
        /// <summary>
        /// The icon title label.
        /// </summary>
    	public	UILabel iconTitleLabel;
        
        /// <summary>
        /// The name title label.
        /// </summary>
        public	UILabel nameTitleLabel;

        /// <summary>
        /// The group icon.
        /// </summary>
        public GameObject groupIcon;

        /// <summary>
        /// The optional object.
        /// </summary>
        public	GameObject optionalObject;
        
        /// <summary>
        /// The auxiliary object.
        /// </summary>
        public	GameObject auxiliaryObject;
        
        /// <summary>
        /// The apply selector.
        /// </summary>
    	public	GameObject applySelector;
        
        /// <summary>
        /// The level input.
        /// </summary>
        public	UIInput		levelInput;

        /// <summary>
        /// The template object.
        /// </summary>
    	public	GameObject		templateObject;
        
        /// <summary>
        /// The level hint label.
        /// </summary>
        public UILabel levelHintLabel;

        /// <summary>
        /// The head chose window.
        /// </summary>
        public GameObject headChoseWindow;

        /// <summary>
        /// Start this instance.
        /// </summary>
    	void Start()
    	{
            titleLabel.text = LanguageTools.GetText(4226);
            applyLabel.text = LanguageTools.GetText(4209);
            iconTitleLabel.text = LanguageTools.GetText(4245);
            nameTitleLabel.text = LanguageTools.GetText(4246);
            levelHintLabel.text = LanguageTools.GetText(4253);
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
            // Clears the old options before refilling, so they are not duplicated.
            applySelector.GetComponent<SelectFromMutiLabel>().m_StrList.Clear();
            List<Com.Cyvenex.H1.DbModel.DictUnionApply> applies = DictGroupBlo.GetUnionApplys();
            foreach (var item in applies)
            {
                applySelector.GetComponent<SelectFromMutiLabel>().AddString(item.ApplyName);
            }

            // Selects the guild's current joining rule by index in the list just built.
            applySelector.GetComponent<SelectFromMutiLabel>().Refresh(StaticData.unionData.unionData.unionApplyType);

            groupIcon.GetComponent<TemplateIcon>().Init("UI_hero_kuang_1", StaticData.unionData.unionData.resourceIcon);
            // The current emblem id is kept in the object name; a pick in the chooser overwrites
            // it.
            groupIcon.name = StaticData.unionData.unionData.unionIcon.ToString();

            // Pre-fills the input with the current minimum level.
            levelInput.value = StaticData.unionData.unionData.unionLevLimit.ToString();
        }

        /// <summary>
        /// Raises the confirm button click event.
        /// </summary>
        public void OnConfirmButtonClick()
    	{
            // An empty input is rejected before the conversion, which would throw on it.
            if (levelInput.value == string.Empty)
            {
                BoxManager.CreateMsgBox(LanguageTools.GetText(4562));
                return;
            }

            // Text that is not a number makes Convert.ToInt32 throw here.
            int minLevel = Convert.ToInt32(levelInput.value);
            int icon = Convert.ToInt32(groupIcon.name);
            int apply = applySelector.GetComponent<SelectFromMutiLabel>().CurSelectIndex;

            // Only levels 32 through 90 inclusive are sent to the server.
            if (minLevel < 32 || minLevel > 90)
            {
                BoxManager.CreateMsgBox(LanguageTools.GetText(4254));
                return;
            }

            UnionData.ModifyUnion(icon, minLevel, apply,new HttpHandler(GroupSettingCallBack));
        }

        /// <summary>
        /// Raises the change icon button click event.
        /// </summary>
        public void OnChangeIconButtonClick()
    	{
            headChoseWindow.GetComponent<GroupHeadChoseWindow>().Show(groupIcon);
        }

        /// <summary>
        /// Groups the setting call back.
        /// </summary>
        /// <param name="packet">packet.</param>
        /// <param name="success">success.</param>
        private void GroupSettingCallBack(Packet packet, bool success)
        {
            if (success)
            {
                // The reply carries the full updated union, which replaces the locally stored
                // copy.
                SCModifyUnion data = (SCModifyUnion)packet.PBody;

                Com.Cyvenex.H1.DbModel.InstUnion union = ProtoToModel.toInstUnion(data.union);
                StaticData.unionData.UpdateUnionData(union);
                gameObject.SetActive(false);

                // Refreshes the group page only when the current page carries a GroupPage
                // component.
                GroupPage groupPage = PageManager.GetInstance().CurShowPage.GetComponent<GroupPage>();
                if (groupPage != null)
                {
                    groupPage.Refresh();
                }
            }
        }

        /// <summary>
        /// Raises the close button click event.
        /// </summary>
        public void OnCloseBtnClick()
        {
            gameObject.SetActive(false);
        }
    }
}
