using UnityEngine;

namespace Battle
{
    /// <summary>
    /// 角色(英雄 animal npc)战斗数据
    /// </summary>
    public class CharactorData
    {
        /// <summary>
        /// 体力换行动次数系数
        /// </summary>
        public const float HealthRate = 0.01f;
        /// <summary>
        /// 速度加成换行动次数系数
        /// </summary>
        public const float SpeedRate = 0.005f;
        /// <summary>
        /// Scales a raw percentage-style value down to a fraction (30 becomes 0.3). Used here for
        /// penetrationRate and multiTargetImpactRate as well as skill cooldown.
        /// </summary>
        public const float SkillCDRate = 0.01f;
        /// <summary>
        /// 技能等级显示转化
        /// </summary>
        public const float SkillLevelRate = 10;
        /// <summary>
        /// 角色id
        /// </summary>
        public int id;
        public string heroName;
        public string showName;
        /// <summary>
        /// 主角只影响数据表现
        /// </summary>
        public bool isProtagonist;
        /// <summary>
        /// 角色等级
        /// </summary>
        public int level;
        /// <summary>
        /// 品质等级
        /// ex:2 green ...
        /// </summary>
        public int quality;
        /// <summary>
        /// 属性类型
        /// ex:
        /// 0, "Th"紫色体力
        /// 1, "St"红色力量
        /// 2, "Att"蓝色智力
        /// 3, "Sp"绿色敏捷
        /// </summary>
        public AttributeType attributeType;
        /// <summary>
        /// 职业类型
        /// ex:
        /// 0, "氏族"
        /// 1,"玛鲁"
        /// 2,"圣徒"
        /// 3,"魔眼"
        /// 5,"精灵"
        /// </summary>
        public int career;
        /// <summary>
        /// 总体力值
        /// </summary>
        public float health;
        /// <summary>
        /// 力量
        /// </summary>
        public float strength;
        /// <summary>
        /// 智力
        /// </summary>
        public float intelligence;
        /// <summary>
        /// 敏捷
        /// </summary>
        public double agility;
        /// <summary>
        /// 总攻击
        /// </summary>
        public double attack;
        /// <summary>
        /// 物攻
        /// </summary>
        public int physicalAttack;
        /// <summary>
        /// 魔攻
        /// </summary>
        public int magicAttack;
        /// <summary>
        /// 物防
        /// </summary>
        public float physicalDefense;
        /// <summary>
        /// 魔防
        /// </summary>
        public float magicDefense;
        /// <summary>
        /// 爆伤
        /// </summary>
        public float critDamage;
        /// <summary>
        ///  气血回复
        /// </summary>
        public float healthRecovery;
        /// <summary>
        /// 爆率
        /// </summary>
        public float critRate;
        /// <summary>
        /// 命中
        /// </summary>
        public float hit;
        /// <summary>
        /// 闪避
        /// </summary>
        public int dodge;
        /// <summary>
        /// 减伤
        /// </summary>
        public int damageReduction;
        /// <summary>
        /// 穿透
        /// </summary>
        public float penetration;
        /// <summary>
        /// 格挡
        /// </summary>
        public float block;
        public PositionType positionType;
        /// <summary>
        /// 普攻一个 技能最多6个
        /// </summary>
        public SkillData[] skills;
        /// <summary>
        /// Runs parallel to skills: skillLevels[i] is the level of skills[i], and both arrays
        /// always have the same length.
        /// </summary>
        public int[] skillLevels;
        /// <summary>
        /// 暴击回血次数 ，爆炸伤害换行动次数系数
        /// </summary>
        public float critHealCount;
        /// <summary>
        /// 受到伤害减少行动次数系数 120103 爆炸恢复回合
        /// </summary>
        public float hurtActionRate;
        public int rankLevel;
        /// <summary>
        /// 行动速度
        /// </summary>
        public float actionSpeed;
        public float skillCDReduce;
        public float reflectDamage;
        public float penetrationRate;
        /// <summary>
        /// 是否是助战的角色
        /// </summary>
        public bool isAssistant;
        /// <summary>
        /// sql datas id=AssistantId
        /// </summary>
        public long assistantId;
        /// <summary>
        /// 配置面板的小模型路径
        /// </summary>
        public string smallModelPath;
        /// <summary>
        /// 进行拖拽攻击时 改为大模型
        /// </summary>
        public bool useBigModel;
        /// <summary>
        /// 是否是副将
        /// </summary>
        public bool isGeneral;
        /// <summary>
        /// 剩余副将次数
        /// </summary>
        public long generalTimes;
        /// <summary>
        /// 多目标攻击额外伤害比率
        /// </summary>
        public float multiTargetDamageRate;
        /// <summary>
        /// 多目标攻击额外冲击比率
        /// </summary>
        public float multiTargetImpactRate;
        /// <summary>
        /// Stays 1 when the parameterless constructor is used; the hero constructor overwrites it.
        /// </summary>
        public int starLevel = 1;

        public CharactorData()
        {

        }
        /// <summary>
        /// Builds battle stats by adding each base hero value to its equipment bonus, then rescales
        /// some of them. Skills are read from BattleDataCache, so that cache must be filled before
        /// this runs.
        /// </summary>
        public CharactorData(UI.UIHero _uiHero)
        {
            assistantId = _uiHero.OwnerPId;
            id = _uiHero.heroId;
            heroName = _uiHero.HeroName;
            showName = _uiHero.HeroName;
            attributeType = _uiHero.m_eBigProperty;
            positionType = _uiHero.PositionType;
            isProtagonist = _uiHero.IsWarrior;
            quality = _uiHero.Quality;
            level = _uiHero.Level;
            starLevel = _uiHero.Star;
            career = _uiHero.HeroType;
            rankLevel = _uiHero.Quality;

            health = _uiHero.Health + _uiHero.EquipHealth;
            strength = _uiHero.Strength + _uiHero.EquipStrength;
            intelligence = _uiHero.Intelligence + _uiHero.EquipIntelligence;
            physicalDefense = _uiHero.PhysicalDefense + _uiHero.EquipPhysicalDefense;
            magicDefense = _uiHero.MagicDefense + _uiHero.EquipMagicDefense;
            critDamage = _uiHero.CritDamage + _uiHero.EquipCritDamage;
            healthRecovery = _uiHero.HealthRecovery + _uiHero.EquipHealthRecovery;
            critRate = _uiHero.CritRate + _uiHero.EquipCritRate;
            hit = _uiHero.Hit + _uiHero.EquipHit;
            // The cast truncates toward zero, so a summed dodge of 12.7 becomes 12.
            // damageReduction below behaves the same way.
            dodge = (int)(_uiHero.Dodge + _uiHero.EquipDodge);
            damageReduction = (int)(_uiHero.DamageReduction + _uiHero.EquipDamageReduction);
            // Speed is turned into an action speed by SpeedRate, so a total speed of 200 gives
            // 1.0.
            actionSpeed = (_uiHero.Speed + _uiHero.EquipSpeed) * SpeedRate;
            skillCDReduce = _uiHero.SkillCDReduce + _uiHero.EquipSkillCDReduce;
            reflectDamage = _uiHero.ReflectDamage + _uiHero.EquipReflectDamage;
            penetration = _uiHero.Penetration + _uiHero.EquipPenetration;
            // A total of 25 gives 0.25.
            penetrationRate = SkillCDRate * (_uiHero.PenetrationRate + _uiHero.EquipPenetrationRate);

            // 总攻击力
            attack = _uiHero.Attack + _uiHero.EquipAttack;

            // Multiplied by SkillLevelRate (10), so a total of 3 gives 30. The impact rate below
            // is divided down by SkillCDRate instead.
            multiTargetDamageRate = SkillLevelRate * (_uiHero.MultiDamage + _uiHero.EquipMultiDamage);
            multiTargetImpactRate = SkillCDRate * (_uiHero.MultiImpact + _uiHero.EquipMultiImpact);

            // agility copies the total attack. physicalAttack and magicAttack are fixed values
            // here and are not read from the hero.
            agility = attack;
            physicalAttack = 0;
            magicAttack = 1000;
            block = _uiHero.Block;
            critHealCount = _uiHero.CritHealCount;
            hurtActionRate = _uiHero.HurtActionRate;
            isAssistant = _uiHero.IsEmploy;
            smallModelPath = _uiHero.prefabID;

            // Counts only the leading run of used skills. The scan stops at the first null or
            // unused slot, so with used, used, unused, used the length is 2 and the fourth skill
            // is dropped.
            int _length = 0;
            //skills
            for (int i = 0; i < _uiHero.skills.Length; i++)
            {
                UI.UIHeroSkill _uiHeroSkill = _uiHero.skills[i];
                if (_uiHeroSkill == null || !_uiHeroSkill.IsUse)
                {
                    break;
                }
                else
                {

                    _length = i + 1;
                }
            }
            skills = new SkillData[_length];
            //skill Level
            skillLevels = new int[_length];
            // Having fewer than two skills is only logged. Construction still goes on with the
            // short arrays.
            if (skills.Length < 2)
            {
                Debug.LogError(heroName + " skill length too small!");
            }
            for (int i = 0; i < skills.Length; i++)
            {
                this.skillLevels[i] = _uiHero.skills[i].Level;
                // The indexer throws KeyNotFoundException when skillId is not in the cache.
                skills[i] = BattleDataCache.skillData[_uiHero.skills[i].skillId];
            }

            this.useBigModel = _uiHero.IsNew;

            this.isGeneral = _uiHero.IsGeneral;
            // 副将剩余时间
            this.generalTimes = _uiHero.GeneralTime;
        }

        /// <summary>
        /// This is a shallow copy. The skills and skillLevels arrays are shared with the original,
        /// so AddSkill on a clone also changes the original.
        /// </summary>
        public CharactorData Clone()
        {
            return MemberwiseClone() as CharactorData;
        }
        /// <summary>
        /// Replaces the slot given by _skill.index and cannot grow the array. An index at or past
        /// the end is ignored without any message, and a negative index throws.
        /// </summary>
        public void AddSkill(SkillData _skill)
        {
            if (_skill.index >= this.skills.Length)
            {
                return;
            }
            this.skills[_skill.index] = _skill;
        }

        // Fallen in the last battle; the seat in its team.
        public bool IsDead { get; set; }
        public int Seat;
        // Experience into its level, and what the level needs.
        public int exp;
        public int needExp;
    }
}
