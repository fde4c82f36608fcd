/*
 * Runs the defeat screen as a small timed sequence. OnEnable picks two random hint sprites, plays
 * the defeat sound and resets the step counter. Update spends one frame, then waits just over 0.1
 * s before the empty Step1, and another 0.1 s before Step2 reveals the title, buttons and
 * containers. OnDisable hides those parts again so the next enable starts from a blank page.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;

namespace Battle{
  public class BattleFalsePage:MonoBehaviour {

    public UISprite LeftSprite;
    public UISprite RightSprite;
    public UISprite TipTitle;
    public UISprite FailTitle;

    public GameObject LevelUpContainer;

    public GameObject LevelUpPageContainer;
    public GameObject LevelUpResultContainer;

    public GameObject SkipButton;
    public GameObject StatisticalButton;

    public GameObject WorldBossPage;

    private int step;
    private float stepTime;
    private string[] TextureName = new string[] { "UI_tisheng_fumo", "UI_tisheng_heroupgrade", "UI_tisheng_jinhua", "UI_tisheng_jinjie", "UI_tisheng_skillupgrade" };

    public void OnEnable() {

      // Unity's integer Random.Range excludes its upper bound. With five names, Length / 2 is 2,
      // so the left index is 0 or 1 and the right index is 2, 3 or 4. The two sprites therefore
      // never repeat.
      int leftIndex = Random.Range(0, TextureName.Length / 2);
      int rightIndex = Random.Range(TextureName.Length / 2, TextureName.Length);

      LeftSprite.spriteName = TextureName[leftIndex];
      RightSprite.spriteName = TextureName[rightIndex];

      if(AudioManager.Instance.Enable){
        // The clip is only played when AudioManager reports audio as enabled.
        AudioSource.PlayClipAtPoint(BattleManager.GetInstance().SoundFalue, Vector3.zero);
      }

      step = 0;
      stepTime=0;
    }

    public void Update(){
 

      if(step==0){

        // Step 0 spends exactly one frame before timing begins.
        step++;
        stepTime=0f;

      }else if(step==1){

        // The timer is reset to 0 after each step, so each step waits its own 0.1 s.
        stepTime+=Time.smoothDeltaTime;

        if(stepTime>0.1f){

          Step1();
          stepTime=0f;
          step++;
        }

      }else if(step==2){

        stepTime+=Time.smoothDeltaTime;

        // After Step2 the counter stays at 3, and Update does nothing more until the next
        // OnEnable.
        if(stepTime>0.1f){
          
          Step2();
          stepTime=0f;
          step++;
        }

      }

    }

    public void OnDisable() {
      LevelUpPageContainer.SetActive(false);
      FailTitle.gameObject.SetActive(false);
      TipTitle.gameObject.SetActive(false);
      LevelUpResultContainer.SetActive(false);
      LevelUpContainer.SetActive(false);
      SkipButton.SetActive(false);
      StatisticalButton.SetActive(false);
      WorldBossPage.collider.enabled = false;
    }

    public void Step1() { 
    }

    public void Step2() {
      LevelUpResultContainer.SetActive(true);

      // A flagged PVP or WULIN battle that was not won shows TipTitle instead of a fail title.
      if ((StaticData.CURRENT_COPY.copyType == CopyType.PVP || StaticData.CURRENT_COPY.copyType == CopyType.WULIN)
          && StaticData.CURRENT_COPY.battleFlag && !StaticData.CURRENT_COPY.isSucceed)
      {
          TipTitle.gameObject.SetActive(true);
          FailTitle.gameObject.SetActive(false);
      }
      else
      {
          // The fail sprite depends on whether the battle manager still reports IsBattling when
          // this step runs.
          if (BattleManager.GetInstance().IsBattling)
          {
              TipTitle.gameObject.SetActive(false);
              FailTitle.gameObject.SetActive(true);
              FailTitle.spriteName = "UI_battle_notime";
          }
          else
          {
              TipTitle.gameObject.SetActive(false);
              FailTitle.gameObject.SetActive(true);
              FailTitle.spriteName = "UI_battle_lose";
          }
      }

      LevelUpContainer.SetActive(true);
      SkipButton.SetActive(true);

      // The statistics button is hidden for WORLD_BOSS and WULIN copies and shown for all others.
      if (StaticData.CURRENT_COPY.copyType == CopyType.WORLD_BOSS || StaticData.CURRENT_COPY.copyType == CopyType.WULIN)
      {
          StatisticalButton.SetActive(false);
      }
      else 
      {
          StatisticalButton.SetActive(true);
      }

      WorldBossPage.collider.enabled = true;

      LevelUpPageContainer.SetActive(true);

      UITweener btnTween = LevelUpPageContainer.GetComponent<UITweener>();
      // Resetting first makes the tween replay from its start on every defeat.
      btnTween.ResetToBeginning();
      btnTween.PlayForward();
    }
  }

}
