/*
 * Points a tip label at a target transform and waits for that target to be clicked. ShowGuardTip
 * adds a TipClickKit to the target that calls OnTargetClick on this object. The click runs the
 * stored handler, and Hide then removes the kit and clears the text.
 */
using UnityEngine;

namespace Battle {
  public class BattleGuardTip : MonoBehaviour {


    public delegate void TargetClickHandler();

    public Transform target;
    public UILabel Content;

    /// <summary>
    /// 点击操作回调函数
    /// </summary>
    public TargetClickHandler Handler;

    private TipClickKit clickKit;

    public void ShowGuardTip(string content,Transform trans,TargetClickHandler hander) {

      // Clearing first removes any kit left on an earlier target, so only one target listens at a
      // time.
      this.Clear();

      gameObject.SetActive(true);

      this.Content.text = content;

      target.position = trans.position;

      // TipClickKit is attached to the target itself. Clear destroys it through the reference kept here.
      TipClickKit kit = trans.gameObject.AddComponent<TipClickKit>();
      clickKit = kit;
      kit.tipTrigger = gameObject;
      kit.tipShow = "OnTargetClick";
      this.Handler = hander;
    }

    public void OnTargetClick(GameObject go) {
      if (Handler != null) {
        // The handler runs before Hide, so it is still set when it executes.
        Handler();
      }

      Hide();
    }

    public void Hide() {
      gameObject.SetActive(false);
      Clear();
    }


    public void Clear() {
      Content.text = string.Empty;
      Handler = null;
      if(clickKit!=null)
        Destroy(clickKit);
      clickKit = null;
    }
  }
}
