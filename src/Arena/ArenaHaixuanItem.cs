/*
 * Fills one row of the group-stage list with the attacker's and defender's head picture, ids,
 * names and win/loss tallies, and places a winner marker by the result code. Init must run first,
 * since it stores the battle data and controller that Replay later uses. UpdateView refreshes only
 * the tallies and result, leaving names and pictures as Init set them.
 */
using UnityEngine;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Blo;
using UI;

namespace Arena
{
    public class ArenaHaixuanItem : MonoBehaviour
    {
        /// <summary>
        /// Current battle data; replaced by each Init or UpdateView, so Replay asks for the latest
        /// one passed in.
        /// </summary>
        private WuLinBattleInfo sbi;
        private ArenaController ctrl;
        public UISprite attHeadPic;
        public UILabel attPLId;
        public UILabel attName;
        public UILabel attPoint;
        public UISprite defHeadPic;
        public UILabel defPLId;
        public UILabel defName;
        public UILabel defPoint;
        public GameObject YouLost;
        public GameObject replay;
        public GameObject noReplay;
        public GameObject YouWin;

        public void Init(ArenaController c, WuLinBattleInfo sinfo)
        {
            sbi = sinfo;
            ctrl = c;
            attHeadPic.spriteName = DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(sbi.attHPId);
            attPLId.text = sbi.attPLId.ToString();
            attName.text = sbi.attplayerName;
            // Each tally joins two localized strings, wins from text 2230 and losses from text
            // 2231; the defender's losses come from defWinLoseNum.
            attPoint.text = string.Format(LanguageTools.GetText(2230), sbi.attWinNum) + string.Format(LanguageTools.GetText(2231), sbi.attLoseNum);
            defHeadPic.spriteName = DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(sbi.defHPId);
            defPLId.text = sbi.defPLId.ToString();
            defName.text = sbi.defplayerName;
            defPoint.text = string.Format(LanguageTools.GetText(2230), sbi.defWinNum) + string.Format(LanguageTools.GetText(2231), sbi.defWinLoseNum);
            // isWin of -1 hides the winner marker and the replay button and shows noReplay; 0 puts
            // the marker on the defender side at x = 73; any other value puts it on the attacker
            // side at x = -237 and shows replay.
            if (sbi.isWin == -1)//未知
            {
                YouWin.SetActive(false);//inactive
                noReplay.SetActive(true); //active
                replay.SetActive(false);//inactive
            }
            else if (sbi.isWin == 0)//def
            {
                YouWin.SetActive(true); //active
                YouWin.transform.localPosition = new Vector3(73,32,0);
                noReplay.SetActive(false);//inactive
                replay.SetActive(true);//active
            }
            else//att win
            {
                YouWin.SetActive(true); //active
                YouWin.transform.localPosition = new Vector3(-237, 32, 0);
                noReplay.SetActive(false);//inactive
                replay.SetActive(true);//active
            }
        }

        public void UpdateView(WuLinBattleInfo sinfo)
        {
            // Swapping sbi here also changes which battle Replay requests.
            sbi = sinfo;
            attPoint.text = string.Format(LanguageTools.GetText(2230), sbi.attWinNum) + string.Format(LanguageTools.GetText(2231), sbi.attLoseNum);
            defPoint.text = string.Format(LanguageTools.GetText(2230), sbi.defWinNum) + string.Format(LanguageTools.GetText(2231), sbi.defWinLoseNum);
            if (sbi.isWin == -1)//未知
            {
                YouWin.SetActive(false);//inactive
                noReplay.SetActive(true); //active
                replay.SetActive(false);//inactive
            }
            else if (sbi.isWin == 0)//def
            {
                YouWin.SetActive(true); //active
                YouWin.transform.localPosition = new Vector3(73, 32, 0);
                noReplay.SetActive(false);//inactive
                replay.SetActive(true);//active
            }
            else//att win
            {
                YouWin.SetActive(true); //active
                YouWin.transform.localPosition = new Vector3(-237, 32, 0);
                noReplay.SetActive(false);//inactive
                replay.SetActive(true);//active
            }
        }

        public void Replay()
        {
            UnityEngine.Debug.Log("Replay Battle");
            // Sends the battle id, both player ids and the round to the controller stored by Init.
            ctrl.AskBattle(sbi.BattleId, sbi.attPId, sbi.defPId,sbi.round);
        }
    }
}
