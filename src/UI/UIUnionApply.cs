using UI;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using UnityEngine;


namespace UI
{
    /// <summary>
    /// One pending guild application. The id comes from the application record, while the display
    /// fields come from the player record.
    /// </summary>
    public class UIUnionApply
    {
        /// <summary>
        /// 玩家Id  (InstPlayer表玩家Id)
        /// </summary>
        public long playerId;

        /// <summary>
        /// 玩家编号  (InstPlayer表玩家编号) 
        /// </summary>
        public long playerNumber;

        /// <summary>
        /// 玩家姓名  (InstPlayer表玩家姓名) 
        /// </summary>
        public string playerName;

        /// <summary>
        /// 玩家等级  (InstPlayer表玩家等级)
        /// </summary>
        public int playerLevel;

        /// <summary>
        /// 玩家头像Id  (InstPlayer表玩家头像Id)
        /// </summary>
        public int playerHeadPhotoId;

        /// <summary>
        /// 玩家头像url  获得头像url
        /// </summary>
        public string playerHeadPhotoUrl;

        /// <summary>
        /// 构造函数
        /// </summary>
        public UIUnionApply()
        {

        }

        /// <summary>
        /// 设置商会申请数据
        /// </summary>
        /// <param name="instPlayer">玩家</param>
        /// <param name="instUnionApply">商会申请</param>
        public void SetUnionApplyData(InstPlayer instPlayer, InstUnionApply instUnionApply)
        {
            // The applicant id is read from the application, not from instPlayer. The caller must
            // pass the matching player.
            this.playerId = instUnionApply.PId;                                                      // 申请人Id
            this.playerNumber = instPlayer.PId;                                                       // 申请人编码
            this.playerName = instPlayer.NickName;                                                           // 申请人姓名
            this.playerLevel = instPlayer.PLId;                                                         // 申请人等级
            // The photo id is set first, because the URL lookup on the next line reads it.
            this.playerHeadPhotoId = instPlayer.HPId;                                             // 申请人头像编号
            this.playerHeadPhotoUrl = DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(this.playerHeadPhotoId);// 申请人头像url 

        }
    }

}
