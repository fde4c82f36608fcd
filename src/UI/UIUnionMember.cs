using UI;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using UnityEngine;



namespace UI
{
    /// <summary>
    /// One guild member row, combining player data with the member record.
    /// </summary>
    public class UIUnionMember
    {
        /// <summary>
        /// 玩家Id
        /// </summary>
        public long playerId;

        /// <summary>
        /// 玩家姓名
        /// </summary>
        public string playerName;

        /// <summary>
        /// 玩家等级
        /// </summary>
        public int playerLevel;

        /// <summary>
        /// 玩家图像Id
        /// </summary>
        public int playerHeadPhotoId;

        /// <summary>
        /// 玩家图像Url
        /// </summary>
        public string playerHeadPhotoUrl;

        /// <summary>
        /// 商会贡献值
        /// </summary>
        public long playerUnionContribution;

        /// <summary>
        /// 玩家个人贡献值
        /// </summary>
        public long playerContribution;

        /// <summary>
        /// 玩家战斗力
        /// </summary>
        public long playerAbilityValue;

        /// <summary>
        /// 个人位置角色Id
        /// </summary>
        public int personalLocationRoleId;

        /// <summary>
        /// 职员
        /// </summary>
        public string unionLocationRoleValue;

        /// <summary>
        /// 构造函数
        /// </summary>
        public UIUnionMember()
        {
        }

        /// <summary>
        /// 设置商会成员数据
        /// </summary>
        /// <param name="instPlayer">玩家</param>
        /// <param name="instUnionPlayer">商会成员</param>
        public void SetUnionMemberData(InstPlayer instPlayer, InstUnionPlayer instUnionPlayer)
        {
            // Every nullable field is read with .Value, so a missing value throws before the later
            // fields are set.
            this.playerId = instUnionPlayer.PId.Value;                                                      // 玩家Id
            this.playerName = instPlayer.NickName;                                                             // 玩家姓名
            this.playerLevel = instPlayer.PLId;                                                           // 玩家等级
            this.playerHeadPhotoId = instPlayer.HPId;                                               // 玩家头像编号
            this.playerHeadPhotoUrl = DictPlayerInfoBlo.GetHeadPhotoResourceNameByHPId(this.playerHeadPhotoId); // 玩家头像url
            this.playerUnionContribution = instUnionPlayer.unionContribution.Value;                              // 商会贡献值
            this.playerContribution = instUnionPlayer.personalContribution.Value;                                // 玩家个人贡献值
            this.playerAbilityValue = instPlayer.abilityValue.Value;                                             // 玩家战斗力
            this.personalLocationRoleId = instUnionPlayer.URId.Value;                                     // 个人位置角色id
            // The role name is derived from the role id set just above, so this line must stay
            // after it.
            this.unionLocationRoleValue = DictGroupBlo.GetRoleNameByURId(this.personalLocationRoleId);         // 个人位置(商会角色名字)
            this.playerLastLoginTime = instPlayer.LastLoginTime;
        }
    
        /// <summary>
        /// The member's last login, in milliseconds since 1970.
        /// </summary>
        public long playerLastLoginTime;
    }


}
