/*
 * Builds the victory page. ShowSuccess reads the copy's arena flags, then calls Step0, Step2 and
 * Step3 in order. Step0 fills the reward labels and lays out one item prefab per awarded
 * equipment. Step2 shows either the world boss HP panel or each character's share of experience.
 * Step3 sets stars, titles and layers for the copy type. OnDisable hides everything and destroys
 * the spawned items, so the page can be shown again from scratch.
 */
using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using UI;

namespace Battle {
  public class BattleSuccessPage : MonoBehaviour {

    /// <summary>
    /// Holds the item objects created by InitEquips. OnDisable destroys them and empties the list.
    /// </summary>
    public List<GameObject> childs = new List<GameObject>();
    private BattleManager bm;
    public bool isInArena;
    public bool IsPassInArena;

    /// <summary> 星星 </summary>
	public UISprite[] StarSprites;
	public UISprite StarTItle;
	public UISprite PvpTItle;

    /// <summary> 玩家经验值 </summary>
    public UILabel  ExpValue;
    public UILabel  MoneyValue;
    public UILabel  FameVale;
    public ItemDesc ItemDesc;

    public GameObject Prefab;
    public Transform Container;

    /// <summary> 英雄经验 </summary>
    private int CharactorExp;

    /// <summary> 参加战斗的人物图标，排队出现 </summary>
    public CharactorExpKit[] Charactors;

    /// <summary> 升级提示 </summary>
    public GameObject LevelTip;
    /// <summary> 引导提示 </summary>
    public GameObject SegueTip;
    public GameObject PlayerPrompt;

    public GameObject SpwanLayer;
    public GameObject ReceiveLayer;
    public GameObject BackLayer;
    public GameObject SpareLayer1;
    public GameObject SpareLayer2;

    /// <summary> 武林大会伤害数字 </summary>
    public GameObject WorldBossPage;
    public UILabel CurrentHP;
    public UILabel  TotalHp;
    public UIProgressBar ProgressBar;
    public UILabel ProgressValue;

    public void ShowSuccess()
    {
        // bm is set here and used by Step2 and Step3, so ShowSuccess must run before either of
        // them.
        bm = BattleManager.GetInstance();

        isInArena = StaticData.CURRENT_COPY.battleFlag;
        IsPassInArena = StaticData.CURRENT_COPY.isSucceed;

        //隐藏
        LevelTip.SetActive(false);

        if (SegueTip != null)
        {
            SegueTip.SetActive(false);
        }

        // Step1 is empty and is not called.
        Step0();
        Step2();
        Step3();
    }

    public void OnEnable(){
    }
    public void OnDisable() {
        ReceiveLayer.SetActive(false);
        WorldBossPage.SetActive(false);

        foreach(CharactorExpKit kit in Charactors){
            kit.gameObject.SetActive(false);
        }

        BackLayer.SetActive(false);
        SpwanLayer.SetActive(false);

        LevelTip.SetActive(false);        

        foreach (GameObject go in childs){
            Destroy(go);
        }

        childs.Clear();
    }

    //奖励说明物品及装备
    private void Step0()
    {
        // The ExpValue label is given the player's local level.
        ExpValue.text = StaticData.LoginUserInfo.localLevel.ToString();
		MoneyValue.text = "+" + StaticData.CURRENT_COPY.silverCoin;
		FameVale.text   = "+" + StaticData.CURRENT_COPY.honor;
		InitEquips();	
    }

    private void Step1(){
 
    }

    /// <summary> 经验说明 </summary>
    private void Step2(){

      if (bm.Type == CopyType.WORLD_BOSS)
      {
          // Passes the copy's total HP, the boss's current HP and the boss's original HP to
          // SetWorldBossData.
          this.SetWorldBossData(StaticData.CURRENT_COPY.totalHp, StaticData.CURRENT_COPY.bossHP, StaticData.CURRENT_COPY.bossOriHP);
          WorldBossPage.SetActive(true);
          // Returning early means world boss wins never set up the character kits. OnDisable still
          // hides them.
          return;
      }
      else
      {
          WorldBossPage.SetActive(false);
      }

      List<CharactorData> list = null;

      //因为可能是pvp也可能是非法操作造成胜利页面出现,决定返还玩家经验
      int aliveCount = 0;
      if(isInArena){

        // In the arena, experience goes to the player's team on a pass and to the NPC team
        // otherwise.
        if(IsPassInArena){
            list = StaticData.ArenaCharactorData;
        }else{
            list = StaticData.ArenaNPCCharctorData;
        }

        // aliveCount counts living characters. expValue is split evenly among them with integer
        // division. For example, 100 split over 3 gives 33 each, and the remainder is dropped.
        // With none alive, the share is 0 rather than a division by zero.
        foreach(CharactorData d in list){
          if(!d.IsDead){
            aliveCount++;
          }
        }

        if(aliveCount == 0){
          CharactorExp = 0;
        }else{
          CharactorExp = StaticData.CURRENT_COPY.expValue / aliveCount;
        }
      }else{
        list = StaticData.ArenaCharactorData;

        foreach(CharactorData d in list){
          if(!d.IsDead){
            aliveCount++;
          }
        }

        if(aliveCount == 0){
          CharactorExp = 0;
        }else{
          CharactorExp = StaticData.CURRENT_COPY.expValue / aliveCount;
        }
      }


      // Dead characters in the list are still shown but receive 0 experience in InitCharators.
      InitCharators(list);
    }

		/// <summary> 评级 </summary>
		private void Step3() {
			switch (bm.Type) {
				case CopyType.LEVEL:
				case CopyType.ELITE:
                case CopyType.CAVERN:
                case CopyType.TRIAL:
					// Example: with levelResult 2 and three star sprites, stars 0 and 1 are lit
					// and star 2 is dark.
					int star = StaticData.CURRENT_COPY.levelResult;

					for (int i = 0; i < StarSprites.Length; i++) {
						if (i < star) {
							StarSprites[i].spriteName = "UI_battle_star_liang";
						} else {
							StarSprites[i].spriteName = "UI_battle_star_an";
						}

						// Deactivating and then reactivating each star makes its components run
						// OnDisable and OnEnable again.
						StarSprites[i].gameObject.SetActive(false);
						StarSprites[i].gameObject.SetActive(true);

					}

						PvpTItle.gameObject.SetActive(false);
						StarTItle.gameObject.SetActive(true);

					PlayerPrompt.SetActive(false);

					break;
				case CopyType.TREASURE:
					for (int i = 0; i < StarSprites.Length; i++) {
						StarSprites[i].gameObject.SetActive(false);
					}

					PvpTItle.gameObject.SetActive(false);
					StarTItle.gameObject.SetActive(true);

					PlayerPrompt.SetActive(false);
					break;
				case CopyType.PVP:
        case CopyType.WULIN:
                    for (int i = 0; i < StarSprites.Length; i++)
                    {
                        StarSprites[i].gameObject.SetActive(false);
                    }

                    // A flagged PVP or WULIN battle that was not won shows the PVP title instead
                    // of the star title.
                    if (StaticData.CURRENT_COPY.battleFlag && !StaticData.CURRENT_COPY.isSucceed)
                    {
                        StarTItle.gameObject.SetActive(false);
                        PvpTItle.gameObject.SetActive(true);
                    }
                    else
                    {
                        PvpTItle.gameObject.SetActive(false);
                        StarTItle.gameObject.SetActive(true);
                    }



					PlayerPrompt.SetActive(false);

					break;
        case CopyType.CRUSADE:
          for (int i = 0; i < StarSprites.Length; i++) {
            StarSprites[i].gameObject.SetActive(false);
          }

          PvpTItle.gameObject.SetActive(false);
          StarTItle.gameObject.SetActive(true);

          PlayerPrompt.SetActive(false);

          break;
				case CopyType.WORLD_BOSS:

					for (int i = 0; i < StarSprites.Length; i++) {
						StarSprites[i].gameObject.SetActive(false);
					}

					PvpTItle.gameObject.SetActive(false);
					StarTItle.gameObject.SetActive(false);

					// PlayerPrompt is shown only for WORLD_BOSS copies.
					PlayerPrompt.SetActive(true);

          break;
			}

      if (StaticData.CURRENT_COPY.copyType == CopyType.WORLD_BOSS || StaticData.CURRENT_COPY.copyType == CopyType.WULIN)
      {
          // The spawn layer is hidden for WORLD_BOSS and WULIN copies and shown for all others.
          SpwanLayer.SetActive(false);
      }
      else
      {
          SpwanLayer.SetActive(true);
      }

      BackLayer.SetActive(true);
      LevelTip.SetActive(false);

      //是否再次播放入侵广州剧情的引导(1等级 29、30、31、32)
      if (SegueTip != null && StaticData.LoginUserInfo.localLevel == 1 && StaticData.CURRENT_COPY.copyId >= 29 && StaticData.CURRENT_COPY.copyId <= 32) //是否首次播放入侵广州剧情
      {
          // The key is the player id followed by "FirstBattle". Once it holds 1, later wins in
          // these copies keep SegueTip hidden, so the tip appears once per player.
          if (PlayerPrefs.GetInt(StaticData.LoginUserInfo.playerId.ToString() + "FirstBattle", 0) == 0)
          {
              PlayerPrefs.SetInt(StaticData.LoginUserInfo.playerId.ToString() + "FirstBattle", 1);
              SegueTip.SetActive(true);
          }
          else
              SegueTip.SetActive(false);
      }
      else if (SegueTip != null)
      {
          SegueTip.SetActive(false);
      }

      ReceiveLayer.SetActive(true);
    }

    /// <summary> 人物经验说明 </summary>
    public void InitCharators(List<CharactorData> list) {

        #region 隐藏预设体
        int i = 0;

        for(i=0;i<list.Count;i++){

            // Kit i shows list[i], so Charactors needs at least as many kits as the list has
            // characters.
            Charactors[i].gameObject.SetActive(true);

            if(list[i].IsDead){
                Charactors[i].Init(list[i], 0);
            }
            else
            {
                Charactors[i].Init(list[i], CharactorExp);
            }
        }

        // i continues from the list count, which hides the unused kits.
        for(;i<Charactors.Length;i++){
            Charactors[i].gameObject.SetActive(false);
        }
        #endregion
    }

    public void HideCharactors()
    {
        for (int i = 0; i < Charactors.Length; i++)
        { 
            Charactors[i].gameObject.SetActive(false);
        }
    }
    

    /// <summary> 装备说明 </summary>
    public void InitEquips() {
     int index = 0;

     foreach(var pair in StaticData.EQUIPMENT_AWARD.dic){

          // Items are laid out in the order the award dictionary enumerates them.
          GameObject go = MonoBehaviour.Instantiate (Prefab) as GameObject;
          go.transform.parent = Container;
          // The scale is reset after parenting so the item keeps unit size under Container.
          go.transform.localScale= Vector3.one;

			// 根据创建顺次摆开
          float x = -290f + 95f * index++;
			go.transform.localPosition = new Vector3(x, 0);
			childs.Add(go);
			go.GetComponent<PropItem>().SetData(pair.Key, pair.Value);
		}
	}

  public void OnPressEquip(UIEquipment e, bool o) {
    // Pressing an equipment shows its description, and releasing hides it.
    if (o) {
      ItemDesc.gameObject.SetActive(true);
      ItemDesc.Init(e);
    } else {
      ItemDesc.gameObject.SetActive(false);
    }
  }

  public void SetWorldBossData(long totalHp, long currentHp, long oneTotalHp)
  {

      // The division is done in double before narrowing to float. Example: totalHp 1000, currentHp
      // 300 and oneTotalHp 2000 give 0.15 here and 0.35 below. A zero oneTotalHp yields an
      // infinite or NaN value rather than an exception.
      float percentage = (float)((double)currentHp / (double)oneTotalHp);

      float pValue = (float)(((double)(totalHp - currentHp))/(double)oneTotalHp);

      CurrentHP.text = currentHp.ToString();
      // "P03" formats the ratio as a percentage with three decimals, and "P01" below uses one
      // decimal.
      TotalHp.text = percentage.ToString("P03");

      ProgressBar.value = pValue;
      this.ProgressValue.text = pValue.ToString("P01");
  }
}
}
