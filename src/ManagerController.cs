/*
 * Moves the game between the CG, login, UI and battle states through manager references set in the
 * inspector. The methods that enter UI or battle set StaticData.curScene and free loaded resources
 * or caches. They then start or end the battle, pick the background music and refit the screen for
 * the new scene. AppAuditToLogin tears the game down and builds a new login screen. The static i
 * property finds the instance by tag on every read.
 */
using UnityEngine;

public class ManagerController : MonoBehaviour
{
    //资源管理
    public ResourceManager RM;
    //登录场景
    public GameObject Login;
    //ui管理
    public UI.PageManager PM;
    //战斗逻辑管理
    public Battle.BattleManager BM;
    //音频管理
    public Battle.AudioManager AM;
    //音频监听
    public GameObject AudioListener;
    //适配
    public ScreenAdjust SA;
    //CG
    public GameObject CG;

    #region 切换场景
    public void UIToBattle()
    {
        StaticData.curScene = SceneType.BATTLE;
        //卸载对应内存
        RM.UnloadAllSwf();
        RM.DeleteAllTexture();
        PM.ChangeToBattle();
        CacheManager.Clear();
        // Runs after the swf, texture and cache releases, so assets those calls stopped
        // referencing can be freed before the battle starts.
        Resources.UnloadUnusedAssets();
        //进入战斗
        BM.StartBattle();
        //播放战斗背景音乐
        AM.PlayBackgroud("fighting");
        //战斗背景适配
        SA.ResetSceneRatio(SceneType.BATTLE);
    }

    public void BattleToUI(bool isGuardFinished)
    {
        //卸载战斗声音
        AM.UnloadAllClips();
        StaticData.curScene = SceneType.UI;
        // The flag is stored in StaticData and also passed on to PM.ChangeUIBack below.
        StaticData.isGuardFinished = isGuardFinished;
        BM.EndBattle();
        //卸载对应内存
        RM.UnloadAllSwf();
        RM.DeleteAllTexture();
        Resources.UnloadUnusedAssets();
        //ui背景适配
        SA.ResetSceneRatio(SceneType.UI);

        PM.ChangeUIBack(isGuardFinished);

        AM.PlayBackgroud("ui");
    }

    public void LoginToUI()
    {
        AM.PlayBackgroud("ui");
        StaticData.curScene = SceneType.UI;
        // The login object is destroyed here. AppAuditToLogin later builds a fresh one from
        // Resources.
        Destroy(Login);
        PM.ShowUI();
        CacheManager.Clear();
        Resources.UnloadUnusedAssets();
        // The listener is turned on once login is left and turned off again by AppAuditToLogin.
        AudioListener.SetActive(true);
        // The mailbox asks for its mails, and a change of the player's progress for the tasks, by message.
        DataMessageTool.AddListener(DataMessage.ASK_MAIL, UI.UIMail.AskMail);
        DataMessageTool.AddListener(DataMessage.ASK_MISSION_STATUS, UI.UITask.AskTaskList);
    }


    public void LoginToBattle()
    {
        // Guard data is prepared before BM.StartBattle runs, since this path goes straight from
        // login into battle.
        StaticData.guardData.SetGuardData();
        StaticData.curScene = SceneType.BATTLE;
        RM.UnloadAllSwf();
        RM.DeleteAllTexture();
        Destroy(Login);
        Resources.UnloadUnusedAssets();
        CacheManager.Clear();
        BM.StartBattle();
        AM.PlayBackgroud("fighting");
        AudioListener.SetActive(true);
        SA.ResetSceneRatio(SceneType.BATTLE);
    }

    public void AppAuditToLogin()
    {
        //卸载声音
        AM.UnloadAllClips();

        BM.EndBattle();
        PM.HideUI();
        RM.UnloadAllSwf();
        RM.DeleteAllTexture();
        Resources.UnloadUnusedAssets();
        AppStoreCtrl.CleanGameData();

        // The new login screen is parented under the screen-fit object with zero offset and unit
        // scale, and the Login reference is replaced.
        Login = Instantiate(Resources.Load("UI/Login/LoginMain")) as GameObject;
        Login.transform.parent = SA.transform;
        Login.transform.localPosition = Vector3.zero;
        Login.transform.localScale = Vector3.one;
        Login.SetActive(true);

        AM.PlayBackgroud("fighting");
        AudioListener.SetActive(false);
        //适配界面
        SA.ResetSceneRatio(SceneType.UI);
    }



    public void CGToLogin()
    {
        // Login must still refer to a live object. After LoginToUI or LoginToBattle it has been
        // destroyed until AppAuditToLogin recreates it.
        Login.SetActive(true);
        Battle.AudioManager.Instance.Play("ui");
    }

    public void LoadingToCG()
    {
        CG.SetActive(true);
    }

    #endregion


    public static ManagerController i
    {
        get
        {
            // Searches the scene on every access, and needs an object tagged ManagerController
            // that carries this component.
            return GameObject.FindGameObjectWithTag("ManagerController").GetComponent<ManagerController>();
        }
    }
}
