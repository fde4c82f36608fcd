/*
 * Fills the damage statistics page for both sides. Init picks the titles by copy type and finds
 * the largest damage value across both lists. That value is passed to every unit, so all bars
 * share one scale. ShowHarm then writes each value and hides slots past the end of each list, up
 * to five slots. Close hides every slot and the page.
 */
using UnityEngine;

namespace Battle{
  public class BattleStatistical:MonoBehaviour {

    public GameObject[] EnSaces;
    public GameObject[] Saces;
    public UILabel TitleLeft;
    public UILabel TitleRight;


    /// <summary>
    /// 入口方法
    /// </summary>
    public void ShowDataPage() {
      Init();
    }

    private void Init() {

        // Titles 3025 and 3026 are used only when a flagged PVP or WULIN battle was not won. Every
        // other case uses 3006 and 3007.
        if (StaticData.CURRENT_COPY.copyType == CopyType.PVP || StaticData.CURRENT_COPY.copyType == CopyType.WULIN)
        {
            if (StaticData.CURRENT_COPY.battleFlag && !StaticData.CURRENT_COPY.isSucceed)
            {
                TitleLeft.text = LanguageTools.GetText(3025);
                TitleRight.text = LanguageTools.GetText(3026);
            }
            else
            {
                TitleLeft.text = LanguageTools.GetText(3006);
                TitleRight.text = LanguageTools.GetText(3007);
            }
        }
        else
        {
            TitleLeft.text = LanguageTools.GetText(3006);
            TitleRight.text = LanguageTools.GetText(3007);
        }
      

      // Example: GET values 120 and 80 and a LOSE value of 200 give a maximum of 200. If both
      // lists are empty or not positive, the maximum stays 0.
      float maxGetHarm = 0;

      foreach(float hardm in StaticData.GET_HARM_VALUE){
        if(hardm>maxGetHarm){
          maxGetHarm = hardm;
        }
      }

      foreach (float hardm in StaticData.LOSE_HARM_VALUE) {
        if (hardm > maxGetHarm) {
          maxGetHarm = hardm;
        }
      }

      // Slot i matches ArenaCharactorData[i], so Saces needs at least as many entries as there are
      // characters.
      for (int i = 0; i < StaticData.ArenaCharactorData.Count;i++)
      {
        Saces[i].SetActive(true);
        StatisticUnit unit = Saces[i].GetComponent<StatisticUnit>();

        CharactorData data = StaticData.ArenaCharactorData[i];

        unit.Init(data,maxGetHarm);
      }

      for (int i = 0; i < StaticData.ArenaNPCCharctorData.Count; i++)
      {
        EnSaces[i].SetActive(true);

        StatisticUnit unit = EnSaces[i].GetComponent<StatisticUnit>();

        CharactorData data = StaticData.ArenaNPCCharctorData[i];

        unit.Init(data, maxGetHarm);
      }

      ShowHarm();
    }

    public void ShowHarm() {

      //显示己方
      int i = 0;

      for(;i<StaticData.GET_HARM_VALUE.Count;i++){
        Saces[i].SetActive(true);
        StatisticUnit unit = Saces[i].GetComponent<StatisticUnit>();
        // The cast truncates, so 99.7 is shown as 99.
        unit.SetHarm((int)StaticData.GET_HARM_VALUE[i]);
      }

      //隐藏剩余部分
      for(;i<5;i++){
        Saces[i].SetActive(false);
      }

      //显示敌方
      i = 0;
      // Enemy slots follow LOSE_HARM_VALUE, not the NPC count used in Init.
      for (; i < StaticData.LOSE_HARM_VALUE.Count; i++) {
        EnSaces[i].SetActive(true);
        StatisticUnit unit = EnSaces[i].GetComponent<StatisticUnit>();
        unit.SetHarm((int)StaticData.LOSE_HARM_VALUE[i]);
      }

      //隐藏剩余部分
      for (; i < 5; i++) {
        EnSaces[i].SetActive(false);
      }
    }

    public void Close() {
      foreach(GameObject go in Saces){
        go.SetActive(false);
      }

      foreach (GameObject go in EnSaces) {
          go.SetActive(false);
      }

      gameObject.SetActive(false);
    }
  }

}
