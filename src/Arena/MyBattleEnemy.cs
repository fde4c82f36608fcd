/*
 * Fills one challenge record row with the attacker's and defender's portraits, player ids, names
 * and win and loss counts from a WuLinBattleInfo, then shows or hides the row's GameObject. Show
 * enables the row only when info is non-null; a null info hides it, as Hide does.
 */
using UnityEngine;

namespace Arena
{
    /// <summary>
    /// 灵根_挑战记录.
    /// </summary>
    public class MyBattleEnemy : MonoBehaviour
    {
        /// <summary>
        /// "攻"玩家阵营.
        /// </summary>
        public UISprite atkHP;
        /// <summary>
        /// "守"玩家阵营.
        /// </summary>
        public UISprite defHP;

        /// <summary>
        /// "攻"玩家ID.
        /// </summary>
        public UILabel ID_Atk;
        /// <summary>
        /// "守"玩家ID.
        /// </summary>
        public UILabel ID_Def;

        /// <summary>
        /// "攻"玩家名称.
        /// </summary>
        public UILabel NameAtk;
        /// <summary>
        /// "守"玩家名称.
        /// </summary>
        public UILabel NameDef;

        /// <summary>
        /// "攻"胜利连胜次数.
        /// </summary>
        public UILabel WinAtk;
        /// <summary>
        /// "攻"失败连败次数.
        /// </summary>
        public UILabel LoseAtk;

        /// <summary>
        /// "守"胜利连胜次数.
        /// </summary>
        public UILabel WinDef;
        /// <summary>
        /// "守"失败连败次数.
        /// </summary>
        public UILabel LoseDef;

        /// <summary>
        /// 进入战斗.
        /// </summary>
        public UIButton BtnEnterBattle;
        /// <summary>
        /// 挑战花费的灵币数量.
        /// </summary>
        public UILabel LabBattleGold;
        /// <summary>
        /// 进入战斗"攻"次数.
        /// </summary>
        public UILabel BattleNum;

        /// <summary>
        /// 显示挑战信息.
        /// </summary>
        /// <param name="info"></param>
        public void Show(Com.Cyvenex.H1.Communication.WuLinBattleInfo info)
        {
            if (info != null)
            {
                // Only the portrait lookup is wrapped. A UnityException there is logged and the
                // text fields below are still filled, while other exception types are not caught
                // here.
                try
                {
                    // Sprite names come from DictPlayerInfoBlo using the head-photo ids; if this
                    // first lookup throws, neither portrait changes in this call.
                    var teamHeadId = Com.Cyvenex.H1.Blo.DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(info.attHPId);
                    atkHP.spriteName = teamHeadId;
                    teamHeadId = Com.Cyvenex.H1.Blo.DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(info.defHPId);
                    defHP.spriteName = teamHeadId;
                }
                catch (UnityException ex)
                {
                    SDKTools.SDKPrintLog("[ERROR] Show MyBattleEnemy error: " + ex);
                }

                // Numeric ids and counts are shown with ToString, and names are assigned as
                // received.
                ID_Atk.text = info.attPLId.ToString();
                ID_Def.text = info.defPLId.ToString();

                NameAtk.text = info.attplayerName;
                NameDef.text = info.defplayerName;

                WinAtk.text = info.attWinNum.ToString();
                LoseAtk.text = info.attLoseNum.ToString();

                WinDef.text = info.defWinNum.ToString();
                LoseDef.text = info.defWinLoseNum.ToString();

                // A row hidden by an earlier null info or by Hide is enabled again here, once its
                // labels hold the new record.
                gameObject.SetActive(true);
            }
            else
            {
                // A null info hides the row and leaves its previous labels and sprites as they
                // were.
                gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Same effect as Show(null); the labels keep their last values until the next Show.
        /// </summary>
        public void Hide()
        {
            gameObject.SetActive(false);
        }
    }
}
