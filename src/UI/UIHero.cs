using System.Collections.Generic;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;

namespace UI
{
    /// <summary>
    /// A hero as the pages show it: its dictionary data with the player's level, stars, equipment and skills.
    /// </summary>
    public class UIHero
    {
        /// <summary>
        /// Every hero looked up so far, by hero id; a hero is read from Dict_Hero the first time it is asked for.
        /// </summary>
        private static Dictionary<int, UIHero> heroDic = new Dictionary<int, UIHero>();

        public int heroId;
        /// <summary>
        /// The hero's resource name: its swf and its head sprite.
        /// </summary>
        public string prefabID;
        public int Star;
        public int Level;
        public int Quality;
        public int fightingPower;
        /// <summary>
        /// True for a hired hero of another player.
        /// </summary>
        public bool IsEmploy;
        public long OwnerPId;
        /// <summary>
        /// What a drawn hero that the player owns already is turned into (Dict_Hero GoldNum): that many of its
        /// soul stones.
        /// </summary>
        public int consume;
        /// <summary>
        /// True for a hero the player owns.
        /// </summary>
        public bool exist;
        /// <summary>
        /// Worn equipment by slot (EquipLocation).
        /// </summary>
        private Dictionary<int, InstHeroEquip> equips = new Dictionary<int, InstHeroEquip>();
        /// <summary>
        /// Skill levels by skill id (HSId).
        /// </summary>
        private Dictionary<int, int> skillLevels = new Dictionary<int, int>();

        public UIHero(DictHero dictHero)
        {
            heroId = dictHero.HeroId;
            prefabID = dictHero.ResourceName;
            Star = dictHero.DefaultStarId;
            dict = dictHero;
            HeroName = dictHero.HeroName;
            consume = dictHero.GoldNum;
            m_iEquipID = dictHero.StarGoodsId;
            m_eBigProperty = dictHero.DefaultSTR >= dictHero.DefaultAGI && dictHero.DefaultSTR >= dictHero.DefaultINT ? AttributeType.STRENGTH
                : dictHero.DefaultAGI >= dictHero.DefaultINT ? AttributeType.AGILITY : AttributeType.INTELLIGENCE;
        }

        /// <summary>
        /// The hero with that id, or null when Dict_Hero has no such hero.
        /// </summary>
        public static UIHero GetHeroById(int heroId)
        {
            UIHero hero;
            if (!heroDic.TryGetValue(heroId, out hero))
            {
                DictHero dictHero = DictHeroDataBlo.GetDictHeroByHeroId(heroId);
                if (dictHero == null)
                {
                    return null;
                }
                hero = new UIHero(dictHero);
                heroDic[heroId] = hero;
            }
            return hero;
        }

        /// <summary>
        /// Every hero of the table (no monsters), each the one record GetHeroById gives.
        /// </summary>
        public static List<UIHero> GetAllHeroData()
        {
            List<UIHero> heros = new List<UIHero>();
            foreach (DictHero dictHero in DictHerosBlo.GetAllHeros())
            {
                heros.Add(GetHeroById(dictHero.HeroId));
            }
            return heros;
        }

        /// <summary>
        /// Takes the level, stars and quality of the player's hero.
        /// </summary>
        public void SetHeroData(InstPlayerHero playerHero)
        {
            Star = playerHero.StartId;
            Level = playerHero.LevelId;
            Quality = playerHero.HQId;
            Exp = playerHero.CurrentExp;
            exist = true;
        }

        /// <summary>
        /// Puts the equipment on its slot, replacing what was there.
        /// </summary>
        public void SetEquip(InstHeroEquip equip)
        {
            equips[equip.EquipLocation] = equip;
        }

        public void SetSkill(InstHeroSkill skill)
        {
            skillLevels[skill.HSId] = skill.HSLevel;
        }

        /// <summary>
        /// Works the fight power out again from stars and level (Dict_Hero_Star_Level_FightPower); 0 when the table
        /// has no row for them.
        /// </summary>
        public void RefreshHeroAttribute()
        {
            fightingPower = 0;
            foreach (DictHeroStarLevelFightPower row in DictHeroStarLevelFightPowerDao.GetList(string.Empty, string.Empty))
            {
                if (row.StarId == Star && row.LevelId == Level)
                {
                    fightingPower = row.FightPower ?? 0;
                    break;
                }
            }
        }

        /// <summary>
        /// The row the hero fights in (Dict_Hero.BattlePos).
        /// </summary>
        public PositionType PosType
        {
            get { return (PositionType)DictHeroDataBlo.GetDictHeroByHeroId(heroId).BattlePos; }
        }

        public string HeroName;
        /// <summary>
        /// The goods id of the hero's soul stone (Dict_Hero.StarGoodsId).
        /// </summary>
        public int m_iEquipID;
        /// <summary>
        /// The greatest of the hero's three base attributes.
        /// </summary>
        public AttributeType m_eBigProperty;
        public int Exp;
        /// <summary>
        /// What the worn equipment adds, by prop id (Dict_Goods_Prop.PropId).
        /// </summary>
        public Dictionary<int, float> equipProps = new Dictionary<int, float>();

        /// <summary>
        /// The equipment worn on a slot, or null.
        /// </summary>
        public InstHeroEquip GetEquip(int pos)
        {
            InstHeroEquip equip;
            return equips.TryGetValue(pos, out equip) ? equip : null;
        }

        /// <summary>
        /// Adds the base props of the equipment worn on the slot.
        /// </summary>
        public void ATTR_AddEquip(int pos)
        {
            ATTR_EnchantEquip(pos, 1);
        }

        /// <summary>
        /// Adds the base props of the equipment worn on the slot, once for each level gained.
        /// </summary>
        public void ATTR_EnchantEquip(int pos, int levels)
        {
            InstHeroEquip equip = GetEquip(pos);
            if (equip == null)
            {
                return;
            }
            foreach (DictGoodsProp prop in DictGoodsBlo.GetGoodsAllBasePropByid(equip.GoodsId))
            {
                float value;
                equipProps.TryGetValue(prop.PropId, out value);
                equipProps[prop.PropId] = value + (float)prop.ValNum * levels;
            }
        }

        public void AddHeroExp(int exp)
        {
            Exp += exp;
        }

        private DictHero dict;

        public PositionType PositionType { get { return (PositionType)dict.BattlePos; } }
        public bool IsWarrior { get { return dict.CareerId == 1; } }
        public int HeroType { get { return dict.CareerId; } }

        /// <summary>
        /// Base figures: the hero's own (Dict_Hero) at its level, strength, agility and intelligence
        /// growing by its star's rates (Dict_Hero_Star) each level above the first.
        /// </summary>
        public float Health { get { return dict.DefaultHP; } }
        public float Strength { get { return dict.DefaultSTR + (float)StarRow().GrowUpSTR * (Level - 1); } }
        public float Intelligence { get { return dict.DefaultINT + (float)StarRow().GrowUpINT * (Level - 1); } }
        public float Attack { get { return dict.DefaultPhyATK + (float)StarRow().GrowUpAGI * (Level - 1); } }
        public float PhysicalDefense { get { return dict.DefaultPhyDEF; } }
        public float MagicDefense { get { return dict.DefaultMagDEF; } }
        public float CritRate { get { return (float)dict.DefaultPhyCrit; } }
        public float Speed { get { return (float)(dict.Speed ?? 0); } }
        // Figures Dict_Hero has no column for: the hero's records bring them.
        public float CritDamage, HealthRecovery, Hit, Dodge, DamageReduction, SkillCDReduce, ReflectDamage,
            Penetration, PenetrationRate, MultiDamage, MultiImpact, Block, CritHealCount, HurtActionRate;
        public bool IsNew;
        public bool IsGeneral;
        public long GeneralTime;

        // What the worn equipment adds (equipProps, by the property's static name in Dict_Prop).
        public float EquipHealth { get { return EquipProp("HP"); } }
        public float EquipStrength { get { return EquipProp("STR"); } }
        public float EquipIntelligence { get { return EquipProp("INT"); } }
        public float EquipAttack { get { return EquipProp("PHY_ATK"); } }
        public float EquipPhysicalDefense { get { return EquipProp("PHY_DEF"); } }
        public float EquipMagicDefense { get { return EquipProp("MAG_DEF"); } }
        public float EquipCritDamage { get { return EquipProp("CRIT_DAMAGE"); } }
        public float EquipHealthRecovery { get { return EquipProp("HP_RECOVERY"); } }
        public float EquipCritRate { get { return EquipProp("CRIT_RATE"); } }
        public float EquipHit { get { return EquipProp("HIT"); } }
        public float EquipDodge { get { return EquipProp("DODGE"); } }
        public float EquipDamageReduction { get { return EquipProp("DAMAGE_REDUCTION"); } }
        public float EquipSpeed { get { return EquipProp("SPEED"); } }
        public float EquipSkillCDReduce { get { return EquipProp("SKILL_CD_REDUCE"); } }
        public float EquipPenetration { get { return EquipProp("PENETRATION"); } }
        public float EquipPenetrationRate { get { return EquipProp("PENETRATION_RATE"); } }
        public float EquipMultiDamage { get { return EquipProp("MULTI_DAMAGE"); } }
        public float EquipMultiImpact { get { return EquipProp("MULTI_IMPACT"); } }
        public float EquipReflectDamage { get { return EquipProp("REFLECT_DAMAGE"); } }

        private DictHeroStar StarRow()
        {
            foreach (DictHeroStar row in DictHeroStarDao.GetList(string.Empty, string.Empty))
            {
                if (row.HeroId == heroId && row.StarId == Star) return row;
            }
            return new DictHeroStar();
        }

        private float EquipProp(string staticName)
        {
            float sum = 0;
            foreach (KeyValuePair<int, float> prop in equipProps)
            {
                DictProp dictProp = DictPropDao.GetModel(prop.Key);
                if (dictProp != null && dictProp.StaticName == staticName)
                {
                    sum += prop.Value;
                }
            }
            return sum;
        }

        /// <summary>
        /// The hero's skills in their order (Dict_Hero_Skill by SkillSeq), each at the level the player
        /// has raised it to (1 if never), in use once the hero's level has reached the skill's.
        /// </summary>
        public UIHeroSkill[] skills
        {
            get
            {
                List<DictHeroSkill> rows = DictHeroSkillBlo.GetAll(heroId.ToString());
                rows.Sort((a, b) => a.SkillSeq.CompareTo(b.SkillSeq));
                UIHeroSkill[] result = new UIHeroSkill[rows.Count];
                for (int i = 0; i < rows.Count; i++)
                {
                    int level;
                    result[i] = new UIHeroSkill();
                    result[i].skillId = rows[i].HSId;
                    result[i].Level = skillLevels.TryGetValue(rows[i].HSId, out level) ? level : 1;
                    result[i].IsUse = rows[i].LessThanHeroLevel <= Level;
                }
                return result;
            }
        }

        /// <summary>
        /// The experience a hero needs to rise from the level (Dict_Level); 0 past the table.
        /// </summary>
        public static int GetLevelUpExp(int level)
        {
            foreach (DictLevel row in DictLevelDao.GetList(string.Empty, string.Empty))
            {
                if (row.LevelNum == level + 1) return row.LevelExp;
            }
            return 0;
        }

        /// <summary>
        /// A hero a draw gave: a new hero comes with the player's record of it and its skills, which the hero
        /// takes; one already owned comes without.
        /// </summary>
        public static void TotalGetHero(int heroId, InstPlayerHero playerHero, List<InstHeroSkill> heroSkills)
        {
            UIHero hero = GetHeroById(heroId);
            if (hero == null)
            {
                return;
            }
            if (playerHero != null)
            {
                hero.SetHeroData(playerHero);
            }
            if (heroSkills != null)
            {
                foreach (InstHeroSkill skill in heroSkills)
                {
                    hero.SetSkill(skill);
                }
            }
        }

        /// <summary>
        /// The player's own hero, not a hired one: what the tournament's team takes.
        /// </summary>
        public bool HaveFit { get { return exist && !IsEmploy; } }

        /// <summary>
        /// A team's order: by battle position, front first.
        /// </summary>
        public int SortIndex { get { return (int)PosType; } }
    }
}
