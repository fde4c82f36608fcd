/*
 * Holds one sign-in reward for the UI, copied field by field from a DictSignInReward row in the
 * constructor.
 */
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
        /// ValNum and Rate are cast to int, isMutex is true only when ValType is exactly "a", and
        /// DayNum is read through Value, which throws if it has no value.
        /// </summary>
        public UISign(DictSignInReward reward)
        {
            equipId = reward.ObjId;
            equipCount = (int)reward.ValNum;
            vipLevel = reward.VLId;
            potential = reward.MultipleNum;
            rmb = (int)reward.Rate;
            isMutex = reward.ValType == "a" ? true : false;
            offsetStart = reward.DayNum.Value;
            SignInGroupId = reward.DayGroup;
            signId = reward.SRId;
            reward_type = reward.ClassId;
        }
    }

}
