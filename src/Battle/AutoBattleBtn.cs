/*
 * Cycles the battle's auto mode through NONE, AUTO1 and AUTO2 on each click, and shows the current
 * state on the button sprite and the portrait panel. Leaving NONE requires the player's local
 * level to reach StaticData.AUTO_NEED_LEVEL. Below that level a tween tip is shown and the state
 * stays NONE.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;

namespace Battle {
  public class AutoBattleBtn : MonoBehaviour{

    public AutoState state;
    public PortraitPanel panel;
    public UITweener tween;
    public UILabel lblTitle;

    public void TipOver() {
      tween.gameObject.SetActive(false);
    }

    private void ShowTip() {
      tween.gameObject.SetActive(true);
      tween.ResetToBeginning();
      tween.PlayForward();
      // Text 3028 is used as a format string and filled with the required level.
      lblTitle.text = string.Format(LanguageTools.GetText(3028), StaticData.AUTO_NEED_LEVEL);
    }

    public void InitState(AutoState _state) {
      state = _state;
      Refresh();
    }

    public void OnClick()
    { 
      
      switch (state) {
        case AutoState.NONE:

          if (StaticData.LoginUserInfo.localLevel >= StaticData.AUTO_NEED_LEVEL) {
            state = AutoState.AUTO1;
          } else {
            ShowTip();
            // Returning here skips Refresh, so the sprite and panel keep their NONE settings.
            return;
          }
          break;
        case AutoState.AUTO1:
          state = AutoState.AUTO2;
          break;
        case AutoState.AUTO2:
          state = AutoState.NONE;
          break;
      }

      // Refresh runs for every accepted transition, so the sprite and panel always match the new
      // state.
      Refresh();
    }

    public void Refresh() {
      switch (state) {
        case AutoState.NONE:
          GetComponent<UISprite>().spriteName = "UI_battle_zidong_an";
          panel.SetAuto(false, 1);
          break;
        case AutoState.AUTO1:
          GetComponent<UISprite>().spriteName = "UI_battle_zidong_x1";
          panel.SetAuto(true, 1);
          break;
        case AutoState.AUTO2:
          GetComponent<UISprite>().spriteName = "UI_battle_zidong_x2";
          // AUTO2 differs from AUTO1 only in SetAuto's second argument, 1.5 instead of 1.
          panel.SetAuto(true, 1.5f);
          break;
      }
    }
  }

}
