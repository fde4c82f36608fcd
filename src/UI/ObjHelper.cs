/*
 * Applies a list of rewards sent by the server to the local player state. Each ObjCondition holds
 * a category, a goods type, an id and an amount. AddObject dispatches on the category. For goods,
 * the id picks which StaticData.LoginUserInfo balance grows. Hero entries add experience to one
 * hero, and equipment entries go to StaticData.AddEquipment. Two StaticData markers are reset once
 * the list has been applied.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;

namespace UI
{
    public class ObjCondition
    {
        public int mType;
        public int mGoodType;
        public int mOnlyID;
        /// <summary>
        /// The amount is a float, and AddObject truncates it to int, so 2.9 adds 2.
        /// </summary>
        public float mNum;
        public string sIconFileName = "a";

        public ObjCondition(int type, int goodtype, int goodid, float num)
        {
            mType = type;
            mGoodType = goodtype;
            mOnlyID = goodid;
            mNum = num;
            sIconFileName = "a";
        }
    }
    
    public class ObjHelper
    {
        public ObjHelper()
        {
        }

        public static void AddObject(List<ObjCondition> lst)
        {//后端加钱过来

            foreach (var one in lst)
            {
                if (one.mType == (int)ObjCode.OBJ_GOODS)
                {
                    // The ride-times, bag-extension and vigour ids change nothing here, and
                    // neither do ids not listed.
                    switch (one.mOnlyID)
                    {
                        case (int)MoneyType.MDT_GOLD:
                            StaticData.LoginUserInfo.AddMoney((int)one.mNum);
                            break;
                        case (int)MoneyType.MDT_DIAMOND:
                            StaticData.LoginUserInfo.AddRuby((int)one.mNum);
                            break;
                        case (int)MoneyType.MDT_RIDE_TIMES:
                            break;
                        case (int)MoneyType.MDT_EXP:
                            StaticData.LoginUserInfo.AddExp((int)one.mNum);
                            break;
                        case (int)MoneyType.MDT_POWER:
                            StaticData.LoginUserInfo.AddPower((int)one.mNum);
                            break;
                        case (int)MoneyType.MDT_PVP_MONEY:
                            StaticData.LoginUserInfo.AddPvpMoney((int)one.mNum);
                            break;
                        case (int)MoneyType.MDT_HUNTING_MONEY:
                            StaticData.LoginUserInfo.AddYZMoney((int)one.mNum);
                            break;
                        case (int)MoneyType.MDT_BAG_EXTEND:
                            break;
                        case (int)MoneyType.VIGOUR:
                            break;
                        case (int)MoneyType.BOSS_COIN:
                            StaticData.LoginUserInfo.AddWorldBossMoney((int)one.mNum);
                            break;
                    }
                }
                else if (one.mType == (int)ObjCode.OBJ_HERO)
                {
                    // For heroes, mGoodType is passed as the hero id, and only an experience entry
                    // has any effect.
                    if (one.mOnlyID == (int)MoneyType.MDT_EXP)
                    {
                        var pHero = UIHero.GetHeroById(one.mGoodType);
                        pHero.AddHeroExp((int)one.mNum);
                    }
                }
                else if (one.mType == (int)ObjCode.OBJ_EQUIP)
                {
                    // Each equipment entry is passed on alone, as a one-item map from equipment
                    // type to count.
                    Dictionary<int, int> dic = new Dictionary<int, int>();
                    dic[one.mGoodType] = (int)one.mNum;
                    StaticData.AddEquipment(dic);
                }
            }

            // Runs once after the loop, even when the list is empty.
            StaticData.isAdvEqRefresh = -1;
            StaticData.eqEQLvUp = -1;

        }

    }
}
