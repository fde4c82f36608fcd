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
        private Dictionary<int, int> skills = new Dictionary<int, int>();

        public UIHero(DictHero dictHero)
        {
            heroId = dictHero.HeroId;
            prefabID = dictHero.ResourceName;
            Star = dictHero.DefaultStarId;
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
            skills[skill.HSId] = skill.HSLevel;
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
    }
}
