/*
 * One leaderboard row for the top places. The PlayerInfoItem overload keeps the player id for
 * click handling and passes the name, level text and head sprite to the string overload, which
 * writes them into the child widgets. Ranks 3 and below swap the number label for a medal icon
 * with a matching background. Other ranks show the number on a plain background.
 */
using UnityEngine;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;

namespace UI
{
    public class PvpPlayerRankItemBig : MonoBehaviour
    {
        public const string rankIcon = "UI_lunjian_paiming_";            //前三名显示的rank
        public const string rankIconText = "UI_9g_";                    //前三名显示背景icon
        public const string rankIconCommonText = "UI_9g_putong";        //除去前三名背景icon

        public GameObject rankValueLabel;       // 排名的文字
        public GameObject rankValueIcon;        // 排名的icon
        public GameObject rankIcon123;          // 排名背景icon
        public GameObject playerName;           // 玩家名字
        public GameObject mottoValue;           // 玩家签名
        public GameObject playerPhoto;          // 玩家头像

        /// <summary>
        /// Read by PvpRank.OnClickPlayer to open the rival popup.
        /// </summary>
        public int playerId;

        public void Init(Com.Cyvenex.H1.Communication.PlayerInfoItem obj, int num)
        {
            playerId = (int) obj.PId;
            // PLId is turned into text by concatenation and shown in the motto label.
            Init(obj.playerName, obj.PLId + string.Empty, DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(obj.HPId), num);
        }

        public void Init(string nameText, string levelText, string headSprite, int rank)
        {
            if (rank <= 3)
            {
                rankValueLabel.SetActive(false);
                rankValueIcon.SetActive(true);
                // Sprite names are the prefix plus the rank, e.g. rank 2 gives
                // UI_lunjian_paiming_2 and UI_9g_2.
                rankValueIcon.GetComponent<UISprite>().spriteName = rankIcon + rank;
                rankIcon123.GetComponent<UISprite>().spriteName = rankIconText + rank;
            }
            else
            {
                rankValueLabel.SetActive(true);
                rankValueIcon.SetActive(false);
                rankIcon123.GetComponent<UISprite>().spriteName = rankIconCommonText;
            }

            // The number is written for every rank, even when its label is hidden for the top
            // three.
            rankValueLabel.GetComponent<UILabel>().text = rank + string.Empty;
            playerName.GetComponent<UILabel>().text = nameText;
            mottoValue.GetComponent<UILabel>().text = levelText;
            playerPhoto.GetComponent<UISprite>().spriteName = headSprite;
        }

    }
}
