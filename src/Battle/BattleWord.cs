/*
 * Shows one battle word texture and plays the object's animation. Calls are ignored while a word
 * is already showing. AnimationOver hides the object and drops the texture.
 */
using UnityEngine;

namespace Battle{
  /// <summary>
  /// 战斗所有字，
  /// </summary>
  public class BattleWord : MonoBehaviour {

    public UITexture Word;

    public void ShowWord (Texture2D t) {
        if (!gameObject.activeSelf)
        {
            Word.mainTexture = t;
            Word.MakePixelPerfect();
            gameObject.SetActive(true);
            gameObject.animation.Play();
        }
    }

    public void AnimationOver() {
      gameObject.SetActive(false);
      Word.mainTexture = null;
    }
	}
}
