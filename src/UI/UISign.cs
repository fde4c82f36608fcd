using UI;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;

namespace UI
{
    public class UISign
    {
        public int signId;//物品编号
        public int vipLevel;//VIP
        public int equipId;//装备编号
        public int equipCount;//装备数量
        public int potential;//潜能
        public bool isMutex;
        public int rmb;
        public int reward_type;
        public int offsetStart;
        public int SignInGroupId;

        /// <summary>
        /// Maps one sign-in reward row. The nullable fields are read with .Value and throw if they
        /// are absent.
        /// </summary>
        public UISign(DictSignInReward reward)
        {
            equipId = reward.annexType.Value;
            equipCount = reward.annexNumer.Value;
            vipLevel = reward.vip_level;
            potential = reward.potential;
            rmb = (int)reward.rmb;
            // Only the exact string "a" marks the reward as mutually exclusive.
            isMutex = reward.isMutex == "a" ? true : false;
            offsetStart = reward.signInGroup.Value;
            SignInGroupId = reward.SignInGroupId;
            signId = reward.signInId.Value;
            reward_type = reward.rewardType.Value;
        }
    }

}
