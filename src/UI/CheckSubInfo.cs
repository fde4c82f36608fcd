/*
 * Looks up a union by the id typed into the input. An empty input shows a message and sends
 * nothing; otherwise the text is converted to an int and passed to UnionData.FindUnion. The reply
 * handler stores either the converted union or null in StaticData.unionData.searchUnion. It then
 * shows a not-found popup, or fills the isOk panel's UnionListItem from that shared value.
 */
using System;
using UnityEngine;
using Com.Game.Module.Widget;
using NetWork;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.DbModel;

namespace UI
{
    public class CheckSubInfo : MonoBehaviour
    {
        public GameObject checkSubInfoWindowLabel;
        public GameObject checkSubNumberInput;
        public GameObject checkSubNumberInputLabel;
        public GameObject checkButton;
        public GameObject isOk;

		void Start ()
		{
		    checkSubInfoWindowLabel.GetComponent<UILabel>().text = LanguageTools.GetText(4203);
            checkButton.GetComponent<UILabel>().text = LanguageTools.GetText(4204);
            // The result panel stays hidden until a search finds a union.
            isOk.SetActive(false);
		}
		// Update is called once per frame
		void Update () {
        	
		}

        //点击查询按钮，查询工会信息
        public void OnCheckButtonClick()
        {
            if (checkSubNumberInput.GetComponent<UIInput>().value == string.Empty)
            {
                BoxManager.CreateMsgBox(LanguageTools.GetText(4561));
                return;
            }
            int unionId = Convert.ToInt32(checkSubNumberInput.GetComponent<UIInput>().value);
            //把通过ID查询的工会存在static中
           UnionData.FindUnion(unionId, FindUnionCallback);
        }

        private void FindUnionCallback(Packet packet, bool success)
        {
            // A failed request leaves both the shared result and the panel unchanged.
            if (success)
            {
                SCSearchUnion result = (SCSearchUnion) packet.PBody;
                //返回的仙盟如果没有时，返回一个null
                if (result.union == null)
                {
                    // null is stored explicitly so that an earlier search result does not remain.
                    StaticData.unionData.searchUnion = null;
                }
                else
                {
                    StaticData.unionData.SetSearchResult(ProtoToModel.toInstUnion(result.union));
                }
                

                // The branch reads back the shared value set just above rather than the reply
                // itself.
                if (StaticData.unionData.searchUnion == null)
                {
                    BoxManager.CreatePopupTextBox(LanguageTools.GetText(4234));
                }
                else
                {
                    isOk.SetActive(true);
                    isOk.GetComponent<UnionListItem>().Init(StaticData.unionData.searchUnion);
                }
            }
        }
	}
}
