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
        public string name;
        /// <summary>
        /// What a drawn hero that the player owns already is turned into (Dict_Hero GoldNum): that many of its
        /// soul stones.
        /// </summary>
        public int consume;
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
            name = dictHero.HeroName;
            consume = dictHero.GoldNum;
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
        /// Takes the level, stars and quality of the player's hero.
        /// </summary>
        public void SetHeroData(InstPlayerHero playerHero)
        {
            Star = playerHero.StartId;
            Level = playerHero.LevelId;
            Quality = playerHero.HQId;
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
