/*
 * Page wrapper for the forbid-hero picker: Init activates it, builds a KillHeroCtrl into the base
 * ctrl and shows a prompt, and the button handlers forward filter, confirm and close calls to that
 * controller.
 */
using NetWork.Layer;
using UI;
using Com.Game.Module.Widget;

namespace Arena
{
    public class KillHeroPage : SelectHeroPageBase
    {
        public UILabel numLabel;
        public UILabel titleLabel;
        /// <summary>
        /// This ctrl is the arena controller and hides the base class's ctrl, which holds the
        /// KillHeroCtrl; base.ctrl must be written out to reach the picker.
        /// </summary>
        public ArenaController ctrl;
        public void Init(ArenaController _ctrl,long forbidPId,int round,int battleId)
        {
            ctrl = _ctrl;
            gameObject.SetActive(true);

            base.ctrl = new KillHeroCtrl(this, forbidPId,round,battleId);
            BoxManager.CreatePopupTextBox(LanguageTools.GetText(2192));
        }
        public override void RefreashTeamScore()
        {
        }
        public override void ResetGridViewToTop()
        {
            UIPanel panel = _gridView.GetComponentInParent<UIPanel>();
            // Sets the grid's nearest parent panel to a fixed clip offset and position.
            panel.clipOffset = new UnityEngine.Vector2(0, 96);
            panel.transform.localPosition = new UnityEngine.Vector3(-300, 210, 0);
        }
        public void ShowAll()
        {
            (base.ctrl as KillHeroCtrl).ShowType(SelectHeroType.SHT_All);
        }
        public void ShowQ()
        {
            (base.ctrl as KillHeroCtrl).ShowType(SelectHeroType.SHT_Qian);
        }
        public void ShowZ()
        {
            (base.ctrl as KillHeroCtrl).ShowType(SelectHeroType.SHT_Zhong);
        }
        public void ShowH()
        {
            (base.ctrl as KillHeroCtrl).ShowType(SelectHeroType.SHT_Hou);
        }
        public void Confirm()
        {
            (base.ctrl as KillHeroCtrl)._Confirm();
        }
        public void TimeOverConfirm(ConfirmOver handle)
        {
            (base.ctrl as KillHeroCtrl)._ConfirmTimeOver(handle);
        }
        public void NewClose()
        {
            // Rows are destroyed before the page is hidden; the picks in ArenaData.s_Heroi stay
            // until the next KillHeroCtrl clears them.
            base.ctrl.CleanAllItems();
            gameObject.SetActive(false);
        }
    }
}
