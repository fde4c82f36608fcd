/*
 * A compact leaderboard row. The PlayerInfoItem overload stores the player id used when the row is
 * clicked, and forwards the name, level text and head sprite to the string overload. That overload
 * writes them, together with the rank, into the child label and sprite components.
 */
using UnityEngine;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;

namespace UI
{
    public class PvpPlayerRankItemSmall : MonoBehaviour
    {
        public GameObject rankValue;            // 排名的文字
        public GameObject playerName;           // 玩家名字
        public GameObject mottoValue;           // 玩家签名
        public GameObject playerPhoto;          // 玩家头像

        public int playerId;

        public void Init(Com.Cyvenex.H1.Communication.PlayerInfoItem obj, int num)
        {
            playerId = (int)obj.PId;
            // The level is concatenated into text and shown in the motto label.
            Init(obj.playerName, obj.PLId + string.Empty, DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(obj.HPId), num);
        }


        public void Init(string nameText, string levelText, string headSprite, int rank)
        {
            rankValue.GetComponent<UILabel>().text = rank + string.Empty;
            playerName.GetComponent<UILabel>().text = nameText;
            mottoValue.GetComponent<UILabel>().text = levelText;
            playerPhoto.GetComponent<UISprite>().spriteName = headSprite;
            
        }

    }
}
