using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Game.Module.Widget;

namespace Battle {
  /// <summary>
  /// Drives the scripted guard tutorial battle. Init destroys this component for any other copy
  /// type, so the other methods assume a GUARD battle.
  /// </summary>
  public class BattleDemoGuard : MonoBehaviour {

    #region 引导标识数据
    /// <summary>
    /// 开头剧情数量
    /// </summary>
    private const int _introductionStepCount = 2;
    /// <summary>
    /// 结束的战斗中剧情删减数量
    /// </summary>
    private const int _endStepCount = 4;

    private BattleManager _bm;

    /// <summary>
    /// 剧情人
    /// </summary>
    private PortraitPanel _panel;
    /// <summary>
    /// 被引导按钮
    /// </summary>
    private PortraitBtn _guardUltimateBtn;

    private List<DictCopyLevelStory> _battleStoryData;

    private bool _IsGuardInting; //是否开始引导
    #endregion

    public void Init() {
      _bm = BattleManager.GetInstance();
      if (_bm.Type != CopyType.GUARD) {
        Destroy(this);
        return;
      } 
      _panel = gameObject.GetComponent<PortraitPanel>();
      // Story entries are split by index. 0.._introductionStepCount-1 is the intro,
      // _introductionStepCount..5 are the per-character click prompts, and 6 onward is the closing
      // story.
      _battleStoryData = StaticData.DictStoryDate.StoryLevelDic[0];
    }

    //剧情
    private float _nowStayTime = 0;
    private float _stayTime = 2.0f;
    private bool _IsBattleStoryOver = false; //是否演示结束
    private bool _IsGuardIng = false;

    /// <summary>
    /// 播放开场剧情
    /// </summary>
    public void ShowGuardFrontDialog() {

      List<DictCopyLevelStory> list = new List<DictCopyLevelStory>();

      for (int i = 0; i < _introductionStepCount; i++) {
        list.Add(_battleStoryData[i]);
      }

      _bm.ShowBattleDialog(list);
    }

    /// <summary>
    /// 播放后续剧情
    /// </summary>
    public void ShowGuardBehindDialog() {

      List<DictCopyLevelStory> list = new List<DictCopyLevelStory>();

      //Demo剧情
      for (int i = 6; i < _battleStoryData.Count; i++) {
        list.Add(_battleStoryData[i]);
      }

      //剧情介绍-暂停-显示
      _bm.Pause();
      // The battle stays paused until the dialog closes. Its handler EndDemo resumes it and leaves
      // the battle.
      _bm.tip.charDialog.Show(list, new DialogOver(EndDemo));
    }

    /// <summary>
    /// 演示结束展示剧情
    /// </summary>
    public void EndDemo() {

      // Battle state, pooled objects and delayed events are cleared before switching to UI. This
      // keeps leftover callbacks from firing into the UI scene.
      _bm.Resume();
      _bm.IsBattling = false;
      _bm.ClearCharactors(CampType.BOTH);
      ObjectPoolManager.ClearAll();
      EventDelayManger.GetInstance().ClearAllEvent();
      ManagerController.i.BattleToUI(true);

      Destroy(this);
    }

    /// <summary>
    /// 【审核专用】
    /// </summary>
    private void AuditEndDemo() {

      _bm.Resume();
      _bm.IsBattling = false;
      _bm.ClearCharactors(CampType.BOTH);
      ObjectPoolManager.ClearAll();
      EventDelayManger.GetInstance().ClearAllEvent();

      ManagerController.i.AppAuditToLogin();
      Destroy(this);

      BoxManager.CleanAllBox();

    }

    /// <summary>
    /// 展示某人被引导剧情
    /// </summary>
    /// <param name="seatId"></param>
    public void ShowClickDialog(int seatId) {

      List<DictCopyLevelStory> list = new List<DictCopyLevelStory>();

      // Only the first prompt whose HeroId matches the seat is shown. If nothing matches, the
      // battle is not paused, no tip appears and no prompt is left pending.
      for (int i = _introductionStepCount; i < 6; i++) {

        if (_battleStoryData[i].HeroId == seatId) {

          list.Add(_battleStoryData[i]);
          break;
        }

      }

      if (list.Count > 0) {
        _bm.Pause();
        _bm.tip.charDialog.Show(list, new DialogOver(ShowClickGuard));
      } else {
        _IsGuardIng = false;
      }

    }

    public void ShowClickGuard() {

      // The ultimate button is picked in OrderedUpdate before this dialog opens, so
      // _guardUltimateBtn is set by the time the dialog's handler runs.
      _bm.tip.guardTip.ShowGuardTip(LanguageTools.GetText(3022),_guardUltimateBtn.transform, new BattleGuardTip.TargetClickHandler(ClickUltimate));
    }

    /// <summary>
    /// 被引导的玩家点击后，继续
    /// </summary>
    public void ClickUltimate() {

      _IsGuardIng = false;
      _bm.Resume();
    }

    /// <summary>
    /// 帧更新
    /// </summary>
    public void OrderedUpdate(float interval) {


      if (_IsGuardInting) {

        if (_IsBattleStoryOver) {

          // Once the story is over, this waits _stayTime (2 s) of fixed-step time before the
          // closing dialog plays.
          if (_nowStayTime < _stayTime) {
            _nowStayTime += Time.fixedDeltaTime;
          } else {

            ShowGuardBehindDialog();
          }

        } else {
          // While a click prompt is pending, no other character is checked. That keeps tutorial
          // prompts to one at a time.
          if (_IsGuardIng) {
            return;
          }
          for (int i = 0; i < _bm.m_team.Count; i++) {

            BattleCharactor charactor = _bm.m_team[i];

            if (charactor.m_bSkillEnable && !charactor.m_bPlayerActiveSkill) {

              // Portrait buttons are indexed in the same order as _bm.m_team.
              _guardUltimateBtn = _panel.portraits[i];
              _IsGuardIng = true;
              ShowClickDialog(charactor.SeatId);
              return;
            }
          }

          int deadCount = 0;

          // deadCount is incremented for each dead character. The story ends when at least
          // _endStepCount (4) of them are dead.
          foreach (BattleCharactor c in _bm.m_team) {
            if (c.m_bDead) deadCount++;
          }

          if (deadCount >= _endStepCount)
            _IsBattleStoryOver = true;
        }

      } else {

        if (_bm.battleState != BattleStateType.BATTLING) {
          return;
        }

        // Set first so that the delayed events below are only scheduled once.
        _IsGuardInting = true;
        // The intro dialog is scheduled twice, once at 2 s and once at 45 s after battling starts.
        EventDelayManger.GetInstance().CreateEvent(new EventCallback(ShowGuardFrontDialog), 2f);
        EventDelayManger.GetInstance().CreateEvent(new EventCallback(ShowGuardFrontDialog), 45f);

      }


    }
  }

}
