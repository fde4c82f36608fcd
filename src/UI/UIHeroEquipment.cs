/*
 * Holds one equipment slot of one hero on the client. It keeps a copy of the shared equipment data
 * plus the hero id, the slot, the enchant level and exp, and three per-property dictionaries of
 * attribute values. An instance is built from a UIEquipment or from a goods row, then filled from
 * a server InstHeroEquip through SetData, or put on locally through FakeEquip before the server
 * answers. FakeEquip and FirstEquip lower the shared item count by one, ask the hero to add the
 * slot's attributes and post ADD_EQUIPMENT. EnchantEquip adds exp, levels up against table
 * thresholds and passes the level gain to the hero, while RefreshState derives the slot's
 * EquipmentState from the item count and the hero's level.
 */
using System.Collections.Generic;
using UI;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using UnityEngine;
using Com.Cyvenex.H1.DbModel;

namespace UI
{
    public class UIHeroEquipment : UIEquipment
    {
        /// <summary>
        /// 附魔-非持久化数据
        /// key 为UIEnchantEquipType
        /// </summary>
        public Dictionary<int, float> effectValuesAtDress = new Dictionary<int, float>();           //附魔：非持久化

        /// <summary>
        /// 附魔-持久化
        /// key 为UIEnchantEquipType
        /// </summary>
        public Dictionary<int, float> effectValuesAtFake = new Dictionary<int, float>();            //附魔：已经实际装备的值

        /// <summary>
        /// 附魔-伪装备-基础属性
        /// key 为UIEnchantEquipType
        /// </summary>
        public Dictionary<int, float> effectValuesAtFakeBase = new Dictionary<int, float>();		//附魔：伪装备的基础属性，服务器没有存储，这里只是一个中间的控制量

        /// <summary>
        /// 英雄装备实例ID
        /// </summary>
        public long heroEquipId;

        /// <summary>
        /// 英雄ID
        /// </summary>
        public int heroId;

        /// <summary>
        /// 装备位置
        /// </summary>
        public int equipLocation;

        /// <summary>
        /// 附魔等级-非持久化
        /// </summary>
        public int enchantLevelAtFake = 0;

        /// <summary>
        /// 附魔经验-非持久化
        /// </summary>
        public int enchantExpAtFake = 0;

        /// <summary>
        /// 总经验（合计）
        /// </summary>
        public int enchantRemainExp
        {
            // Total enchant exp held by the item: the level-up cost of every level from 0 to
            // enchantLevelAtFake - 1, looked up by level and quality, plus the exp held toward the
            // next level. For example, at level 2 with 30 exp, and costs of 100 for level 0 and
            // 150 for level 1, it returns 280. At level 0 it is just enchantExpAtFake.
            get
            {
                int totalExp = 0;
                for(int i = 0; i < enchantLevelAtFake; i++)
                {
                    totalExp += DictEquipEnchantData.GetEquipEnchantLevelUpExp(i,(int)quality);
                }
                totalExp += enchantExpAtFake;
                return totalExp;
            }
        }

        /// <summary>
        /// 附魔等级上限
        /// </summary>
        public int enchantLevelMax;

        /// <summary>
        /// 下一级别所需经验
        /// </summary>
        public int enchantLevelNextExp;

        /// <summary>
        /// 该项装备的状态
        /// </summary>
        public EquipmentState state = EquipmentState.NOT_HAVE;

        /// <summary>
        /// 从装备转换过来的构造函数
        /// </summary>
        /// <param name="equip"></param>
        /// <param name="heroId"></param>
        /// <param name="pos"></param>
        public UIHeroEquipment(UIEquipment equip, int heroId, int pos)
        {
         	// Copies the display and requirement fields of the given equipment one by one. The
         	// enchant fields below start at 0 and the state at NOT_HAVE, so the slot only counts
         	// as dressed after SetData or FakeEquip.
         	this.equipConditionEnjoyLevel = equip.equipConditionEnjoyLevel;
         	this.useLevel = equip.useLevel;
        	this.equipConditionPotential = equip.equipConditionPotential;
        	this.equipConditionstrengthLevel = equip.equipConditionstrengthLevel;
        	this.Info = equip.Info;
        	this.id = equip.id;
        	this.equipIsFromServer = equip.equipIsFromServer;
        	this.equipIsPay = equip.equipIsPay;
        	this.equipPersonalId = equip.equipPersonalId;
        	this.costGold = equip.costGold;
        	this.quality = equip.quality;
        	this.icon = equip.icon;
        	this.equipStar = equip.equipStar;
        	this.equipwakeUpMaterials = equip.equipwakeUpMaterials;
        	// RefreshState, FakeEquip, FirstEquip and EnchantEquip all look the hero up by this
        	// id, so it must name an existing hero.
        	this.heroId = heroId;//重要
        	// The pos argument is stored in equipLocation. Every later use of equipLocation treats
        	// it as the slot position passed to the hero attribute calls.
        	this.equipLocation = pos;
        	this.enchantLevelAtFake = 0;
        	this.enchantExpAtFake = 0;
        	this.enchantLevelMax = 0;
        	this.enchantLevelNextExp = 0;
            this.state = EquipmentState.NOT_HAVE;
        }

        /// <summary>
        /// 从服务器传来的装备转换过来的构造函数
        /// </summary>
        /// <param name="equip"></param>
        /// <param name="heroId"></param>
        /// <param name="pos"></param>
        public UIHeroEquipment(DictGoods equip, int heroId, int pos):base(equip)
        {
            // Equipment fields come from the base constructor that takes the goods row; the slot
            // and enchant defaults match the other constructor.
            this.heroId = heroId;//重要
            this.equipLocation = pos;
            this.enchantLevelAtFake = 0;
            this.enchantExpAtFake = 0;
            this.enchantLevelMax = 0;
            this.enchantLevelNextExp = 0;
            this.state = EquipmentState.NOT_HAVE;
        }

        /// <summary>
        /// 因为文件操作临时修改的构造函数
        /// </summary>
        public UIHeroEquipment()
        {

        }

        /// <summary>
        /// 是否满级
        /// </summary>
        public bool enchantLevelIsMax
        {
            // True once the enchant level reaches or passes enchantLevelMax. Until SetData or
            // FakeEquip sets a cap the max is 0, so a new slot at level 0 already reads as full.
            get
            {
                if (enchantLevelAtFake >= enchantLevelMax)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// 更新装备属性
        /// </summary>
        public void UpdateAttributes()
        {
            // Fills the dictionaries from the item's base properties, keyed by property id, adding
            // or overwriting keys but never removing them. effectValuesAtFake gets ValNum and
            // effectValuesAtFakeBase gets LevelProp. effectValuesAtDress becomes ValNum times the
            // enchant level only when the level is above 0, so at level 0 an earlier dress value
            // stays; ValNum 5 at level 3 gives 15.
            List<DictGoodsProp> attrs = DictGoodsBlo.GetGoodsAllBasePropByid(id);
            foreach (DictGoodsProp attr in attrs)
            {
                effectValuesAtFake[attr.PropId] = (float)attr.ValNum;  //可加成的剩余部分
                effectValuesAtFakeBase[attr.PropId] = (float)attr.LevelProp;   //普通浮动
                if (enchantLevelAtFake > 0)
                {
                    //强化部分的加成
                    effectValuesAtDress[attr.PropId] = effectValuesAtFake[attr.PropId] * enchantLevelAtFake;
                }
            }
            return;
        }

        /// <summary>
        /// 刷新装备状态
        /// </summary>
        /// <returns></returns>
        public EquipmentState RefreshState()
        {
            // HAD_DRESS and any unlisted state are returned unchanged. The three undressed states
            // are recomputed: a CouldCompoundCount of 0 or less gives NOT_HAVE. Otherwise a hero
            // at level 25 or more with a useLevel of 25 gives HAVE_CAN_DRESS, and a hero at level
            // 20 gives HAVE_CANNOT_DRESS. The result is stored in state as well as returned.
            switch (state)
            {
                case EquipmentState.HAD_DRESS:
                    return state;
                case EquipmentState.NOT_HAVE:
                case EquipmentState.HAVE_CAN_DRESS:
                case EquipmentState.HAVE_CANNOT_DRESS:
                    {
                        int cnt = UIEquipment.GetEquipById(id).CouldCompoundCount();
                        if (cnt <= 0)
                        {
                            state = EquipmentState.NOT_HAVE;
                            return state;
                        }
                        else
                        {
                            int level = UIHero.GetHeroById(heroId).Level;
                            if (level >= useLevel)
                            {
                                state = EquipmentState.HAVE_CAN_DRESS;
                                return state;
                            }
                            else
                            {
                                state = EquipmentState.HAVE_CANNOT_DRESS;
                                return state;
                            }
                        }
                    }
                default:
                    return state;
            }
        }

        /// <summary>
        /// 从服务器设置数据
        /// </summary>
        /// <param name="equip"></param>
        public void SetData(InstHeroEquip equip)
        {
            // Overwrites the slot from a server record. The cap is looked up from the goods row's
            // GQId and the next-level cost from the new level and the current quality.
            // UpdateAttributes runs after the level is set so the dress values use it, and the
            // state ends as HAD_DRESS.
            id = equip.GoodsId;
            heroEquipId = equip.HEId;
            heroId = equip.HeroId;
            enchantLevelAtFake = equip.CurrentLevel;
            enchantExpAtFake = equip.CurrentExp;
            enchantLevelMax = DictEquipEnchantData.GetEquipEnchantMaxLevelById(DictGoodsBlo.GetGoodById(equip.GoodsId).GQId);
            enchantLevelNextExp = DictEquipEnchantData.GetEquipEnchantLevelUpExp(enchantLevelAtFake, (int)quality);
            equipLocation = equip.EquipLocation;
            UpdateAttributes();
            state = EquipmentState.HAD_DRESS;
        }

        /// <summary>
        /// 本地替换一个装备(虚假的替换,服务没有变化)
        /// </summary>
        public void FakeEquip()
        {
            //重置了附魔状态
            enchantLevelAtFake = 0;
            enchantExpAtFake = 0;
            // Cap and next-level cost are looked up from the current id, so id must already name
            // the item being put on.
            enchantLevelMax = DictEquipEnchantData.GetEquipEnchantMaxLevelById(DictGoodsBlo.GetGoodById(id).GQId);
            enchantLevelNextExp = DictEquipEnchantData.GetEquipEnchantLevelUpExp(enchantLevelAtFake, (int)quality);

            // The state is set before the attributes, the item count and the hero are updated, so
            // the slot already reads as dressed when ADD_EQUIPMENT is posted.
            state = EquipmentState.HAD_DRESS;

            //服务器现在还没有进行最后同步!! 所以这里其实还是不正确的,为了前端UI的反应速度!

            //修正相关的信息
            UpdateAttributes();


            //修改可用装备个数（减1）
            UIEquipment.GetEquipById(id).AddCount(-1);

            //修改英雄身上的属性
            UIHero.GetHeroById(heroId).ATTR_AddEquip(equipLocation);

            //推送消息
            DataMessageTool.AddMessage(DataMessage.ADD_EQUIPMENT, 0);

        }

        /// <summary>
        /// 重置装备数据，跟服务器同步
        /// </summary>
        /// <param name="datas"></param>
        public void ReFakeEquip(InstHeroEquip datas)
        {
            // SetData sets HAD_DRESS and refreshes attributes; then TAG_CHANGE is posted with 0.
            // Unlike FirstEquip and FakeEquip, this leaves the item count alone and does not call
            // ATTR_AddEquip.
            SetData(datas);
            // 改动原因：修改装备可能影响多项数据，包括强度，属性，英雄能力等数据继而无法捕捉准确的属性来源
            // 需求：无论我们在什么位置修改技能装备，全局应该都要立刻刷新相关的数据
            DataMessageTool.AddMessage(DataMessage.TAG_CHANGE, 0);   
        }

        /// <summary>
        /// 本地替换一个装备(虚假的替换,服务没有变化)
        /// </summary>
        /// <param name="datas"></param>
        public void FirstEquip(InstHeroEquip datas)
        {
            // The server data is applied first, so id, heroId and the slot are set before
            // they are used for the count and the attributes.
            SetData(datas);

            //修改可用装备个数（减1）
            UIEquipment.GetEquipById(id).AddCount(-1);

            //修改英雄身上的属性
            //根据基础技能表
            UIHero.GetHeroById(heroId).ATTR_AddEquip(equipLocation);

            //推送消息
            DataMessageTool.AddMessage(DataMessage.ADD_EQUIPMENT, 0);

        }

        /// <summary>
        /// 附魔
        /// </summary>
        /// <param name="exp"></param>
        public bool EnchantEquip(int exp)
        {
            // Adds exp, then levels up while the level is below the cap and the held exp reaches
            // the next-level cost. Each level-up below the cap subtracts that cost and reads the
            // next cost by level and the goods row's GQId. Returns true only when a level was
            // gained. ASK_MISSION_STATUS is posted with the hero id in every case.
            bool toThis = false;
            enchantExpAtFake = enchantExpAtFake + exp;
            int old = enchantLevelAtFake;
            // Example: level 2, cap 5, 40 exp held, cost 100, adding 250 gives 290. That reaches
            // level 3 with 190 left; with a next cost of 150 it reaches level 4 with 40 left, and
            // stops if the next cost is above 40.
            while (enchantLevelAtFake < enchantLevelMax && enchantExpAtFake >= enchantLevelNextExp)//exp表的计算不包括max
            {
                enchantLevelAtFake++;
                if (enchantLevelAtFake >= enchantLevelMax)
                {
                    // At the cap the leftover exp is dropped. The threshold becomes the last
                    // level's cost; the loop levels no further at the cap.
                    enchantExpAtFake = 0;
                    enchantLevelNextExp = DictEquipEnchantData.GetEquipEnchantLevelUpExp(enchantLevelMax - 1, DictGoodsBlo.GetGoodById(id).GQId);
                }
                else
                {
                    enchantExpAtFake -= enchantLevelNextExp;
                    enchantLevelNextExp = DictEquipEnchantData.GetEquipEnchantLevelUpExp(enchantLevelAtFake, DictGoodsBlo.GetGoodById(id).GQId);
                }
            }
            // The hero is given only the number of levels gained, 2 in the example above, before
            // the attributes are refreshed.
            if (enchantLevelAtFake - old > 0)
            {
                //修改英雄身上的属性
                UIHero.GetHeroById(heroId).ATTR_EnchantEquip(equipLocation, enchantLevelAtFake - old);
                UpdateAttributes();
                toThis = true;
            }
            //推送消息
            DataMessageTool.AddMessage(DataMessage.ASK_MISSION_STATUS, heroId);
            return toThis;
        }


    }


}
