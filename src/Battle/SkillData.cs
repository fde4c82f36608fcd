using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Battle
{
    /// <summary>
    /// One skill as the tables give it (Dict_Hero_Skill with its trigger and its timed casts).
    /// </summary>
    public class SkillData
    {
        public int id;
        public SkillClassId classId;
        public int heroId;
        public string name;
        // Slot in the hero's skills: 0 is the ultimate, cast with full anger.
        public int index;
        public string clipName;
        public float animationTime;
        public float cdTime;
        public float startCdTime;
        public float selectRange;
        public string castWord;
        public ExtraTrigger extraTrigger;
        public float triggerValue;
        public List<OnceCast> casts = new List<OnceCast>();

        public void SetDictData(DictHeroSkill dict)
        {
            id = dict.HSId;
            classId = (SkillClassId)dict.SCId;
            heroId = dict.HeroId;
            name = dict.SkillName;
            index = dict.SkillSeq;
            clipName = dict.HeroAnimation;
            animationTime = (float)dict.AnimationTime;
            cdTime = (float)dict.CDTime;
            startCdTime = (float)dict.StartCDTime;
            selectRange = dict.SelectTargetRange;
            castWord = dict.SkillImage;
        }

        public void SetExtraTrigger(DictHeroSkillTriger triger)
        {
            extraTrigger = (ExtraTrigger)triger.STId;
            triggerValue = (float)triger.TigerNum;
        }

        /// <summary>
        /// Keeps the casts in the order they fire.
        /// </summary>
        public void AddOnceCast(OnceCast cast)
        {
            casts.Add(cast);
            casts.Sort((a, b) => a.releaseTime.CompareTo(b.releaseTime));
        }
    }
}
