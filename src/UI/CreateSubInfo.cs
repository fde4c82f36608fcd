/*
 * Form for creating a union with a name, a join setting, an emblem and a ruby cost. Start
 * localizes the labels and asks the server for a discount. The discount reply turns the discount
 * into unionCostModifier and shows the discounted cost. Confirming sends the create request, and
 * its reply stores the new union data, deducts the discounted ruby cost locally and refreshes the
 * group page. Both replies share unionCostModifier, so the deduction uses whatever discount has
 * arrived by the time the create reply comes.
 */
using System;
using NetWork.Layer;
using NetWork;
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.DbModel;

namespace UI
{
    public class CreateSubInfo : MonoBehaviour
    {
        public GameObject createSubInfoWindowLabel;
        public GameObject createSubNameInput;
        public GameObject createSubNameInputLabel;
        public GameObject createSubNotice;
        public GameObject createSubNoticeLabel;
        public GameObject createSubNumLabel;
        public GameObject createSubNumInput;
        public GameObject createSubCost;
        public GameObject groupHeadChangeMask;
        public GameObject changeIconButtonLabel;
        public GameObject createSubUnionNameInput;
        public GameObject createSubIcon;
        public GameObject grouheadChange;

        /// <summary>
        /// Multiplier applied to UnionData.unionCost; it stays 0 until the discount reply arrives.
        /// </summary>
        private double unionCostModifier;
		// Use this for initialization
		void Start () 
        {
            createSubInfoWindowLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4208);
            createSubNameInput.GetComponent<UIInput>().defaultText = LanguageTools.GetText(4211);
            createSubNameInputLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4209);
            createSubNumLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4212);
            createSubNumInput.GetComponent<UILabel>().text = LanguageTools.GetText(4210);
            changeIconButtonLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4201);
            // The message id and the mid value are fixed for this request.
            CSGetDiscountState csGetDiscountState=new CSGetDiscountState();
            csGetDiscountState.mid = 19;
            NetManager.Instance.SendHttp(10269,
                csGetDiscountState, createGroupHandle,true);
        }

        private void createGroupHandle(Packet packet, bool success)
        {
            SCGetDiscountState csgetDiscountState = (SCGetDiscountState) packet.PBody;
            string discountString = csgetDiscountState.discount.ToString();
            // The discount's text form is cut to at most four characters before parsing. "0.85"
            // stays 0.85 and "0.8" stays 0.8, but text shorter than three characters keeps only
            // its first character, so "10" parses as 1.
            if (discountString.Length>3)
            {
                unionCostModifier = Double.Parse(discountString.Substring(0, 4));
            }
            else if (discountString.Length==3)
            {
                unionCostModifier = Double.Parse(discountString.Substring(0, 3));
            }
            else
            {
                unionCostModifier = Double.Parse(discountString.Substring(0, 1));
            }
            // With a modifier of 0.85 and a unionCost of 500 the label shows 425; the int cast
            // truncates any fraction.
            int discountCost = (int)( unionCostModifier*UnionData.unionCost);
            createSubCost.GetComponent<UILabel>().text = discountCost.ToString();
        }

		// Update is called once per frame
		void Update () 
        {
		
		}
        /// <summary>
        /// 点击确认按钮，向服务器发送请求仙盟是数据的请求
        /// </summary>
        public void OnCreateConfirmButtonClick()
        {
            //仙盟名称
            string unionName = createSubUnionNameInput.GetComponent<UIInput>().value;

            //公告内容
            string announce = string.Empty;
 
            //概率(0--100整数，0代表任何人无法加入)
            int openType = Convert.ToInt32(createSubNotice.name);

            //军团徽标
            int flag = 2;
            //创建仙盟消耗
            int consume = UnionData.unionConsume;

           // The join setting is parsed from createSubNotice's GameObject name, so that name must
           // hold integer text. The request carries UnionData.unionConsume as its cost, while the
           // label and the later deduction use unionCost times the discount.
           UnionData.CreateNewUnion(unionName, announce, consume, openType, flag, CreateNewUnionCallBack);
        }

        private void CreateNewUnionCallBack(Packet packet, bool success)
        {
            if (success)
            {
                SCCreateUnion result = (SCCreateUnion) packet.PBody;
                //设置工会父类信息
                StaticData.unionData.SetUnionData(result.unionShow);
                // Repeats the label's formula, using the modifier current when the create reply
                // arrives.
                StaticData.LoginUserInfo.AddRuby(-(int)(UnionData.unionCost*unionCostModifier));
                if (PageManager.GetInstance().CurShowPage.GetComponent<GroupPage>() != null)
                {
                    PageManager.GetInstance().CurShowPage.GetComponent<GroupPage>().Refresh();
                }
            }
        } 

        //调整军团徽记
        public void OnChangeIconButtonClick()
        {
            // createSubIcon is handed to the head chooser as its target object.
            grouheadChange.GetComponent<GroupHeadChoseWindow>().Show(this.createSubIcon);
        }
	}
}
