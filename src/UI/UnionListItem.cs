using UnityEngine;
using Com.Game.Module.Widget;
using NetWork.Layer;

namespace UI
{
    /// <summary>
    /// One guild in the join window's list or the search result: its emblem, name, number, level and
    /// members, and the button that applies to it (op 10172).
    /// </summary>
    public class UnionListItem : MonoBehaviour
    {
        public TemplateIcon icon;
        public UILabel nameLabel;
        public UILabel idLabel;
        public UILabel levelLabel;
        public UILabel memberLabel;

        private UIUnion union;

        public void Init(UIUnion data)
        {
            union = data;
            icon.Init("UI_hero_kuang_1", union.resourceIcon);
            nameLabel.text = union.unionName;
            idLabel.text = union.unionId.ToString();
            levelLabel.text = union.unionLv.ToString();
            memberLabel.text = union.unionMemberNum + "/" + UIUnion.currentGroupMax;
        }

        public void OnApplyButtonClick()
        {
            UnionData.AskUnionApply((int)union.unionId, ApplyCallBack);
        }

        private void ApplyCallBack(Packet packet, bool success)
        {
            if (success)
            {
                BoxManager.CreatePopupTextBox(LanguageTools.GetText(4259));
            }
        }
    }
}
