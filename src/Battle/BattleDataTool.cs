using System.Collections;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;
using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    public static class BattleDataTool
    {

        /// <summary>
        /// Order matters: effects come first because casts look them up, skills before casts, casts
        /// before buffs, buffs before influences. A referenced id missing from an earlier table
        /// throws KeyNotFoundException.
        /// </summary>
        public static void InitBattleSkillData()
        {
            InitAllEffectData();

            List<DictHeroSkill> heroSkills = DictHeroSkillBlo.GetAll();

            foreach (DictHeroSkill sSkill in heroSkills)
            {
                SkillData skill = new SkillData();
                skill.SetDictData(sSkill);
                // Assigning by key means a second run overwrites rows with the same id and keeps
                // rows that are gone from the tables.
                BattleDataCache.skillData[sSkill.MId] = skill;
            }

            List<DictHeroSkillTriger> skillExtraTrigers = DictHeroSkillTriggerBlo.GetAll();

            foreach (DictHeroSkillTriger extra in skillExtraTrigers)
            {
                // Every trigger row must name a loaded skill; an unknown CMId throws.
                BattleDataCache.skillData[extra.CMId].SetExtraTrigger(extra);
            }

            InitAllOnceCast();

            InitAllBufferData();

            InitAllBuffInf();
        }

        private static void InitAllOnceCast()
        {
            IList<DictHeroSkillRelease> sOnceCasts = DictHeroSkillReleaseBlo.GetAll();

            foreach (DictHeroSkillRelease once in sOnceCasts)
            {
                OnceCast cast = new OnceCast();
                cast.SetOnceCastDict(once);
                // A null or zero effect id means no effect. Any other id must already be in
                // effectDataMap.
                if (once.MAttackEffectId.HasValue && once.MAttackEffectId.Value > 0)
                {
                    cast.stateEffect = BattleDataCache.effectDataMap[(int)once.MAttackEffectId.Value];
                }
                if (once.MAttackTargetEffectId.HasValue && once.MAttackTargetEffectId.Value > 0)
                {
                    cast.normalEffect = BattleDataCache.effectDataMap[(int)once.MAttackTargetEffectId.Value];
                }
                if (once.MAttackEffectOrawId.HasValue && once.MAttackEffectOrawId.Value > 0)
                {
                    cast.standEffect = BattleDataCache.effectDataMap[(int)once.MAttackEffectOrawId.Value];
                }

                // The cast is stored before it is attached to its skill, so an unknown
                // MInitiativeSkillId throws with the cast already in onceCasts.
                BattleDataCache.onceCasts[once.MId] = cast;

                //Skill add This OnceCast
                BattleDataCache.skillData[once.MInitiativeSkillId].AddOnceCast(cast);

            }

            IList<DictHeroSkillExport> exports = DictHeroSkillExportBlo.GetAll();

            foreach (DictHeroSkillExport export in exports)
            {
                // Exports, export transforms and selectors for unknown casts are skipped, while
                // projectiles below require their cast and throw otherwise.
                if(BattleDataCache.onceCasts.ContainsKey(export.MInitiativeReleaseId))
                {
                    BattleDataCache.onceCasts[export.MInitiativeReleaseId].SetExport(export);
                }
            }

            IList<DictHeroSkillExprotTransform> transExports = DictHeroSkillExportTransformBlo.GetAll();

            foreach (DictHeroSkillExprotTransform transExport in transExports)
            {
                if(BattleDataCache.onceCasts.ContainsKey(transExport.MExportId))
                {
                    BattleDataCache.onceCasts[transExport.MExportId].AddExportTrans(transExport);
                }
            }

            IList<DictHeroSkillSelectTarget> transSelects = DictHeroSkillSelectTargetBlo.GetAll();

            foreach (DictHeroSkillSelectTarget transSelect in transSelects)
            {
                if(BattleDataCache.onceCasts.ContainsKey(transSelect.MInitiativeReleaseId))
                {
                    BattleDataCache.onceCasts[transSelect.MInitiativeReleaseId].SetSelector(transSelect);
                }
            }

            IList<DictHeroSkillProjectile> projs = DictHeroSkillProjectileBlo.GetAll();

            foreach (DictHeroSkillProjectile proj in projs)
            {
                BattleDataCache.onceCasts[proj.MReleaseId].SetProjectData(proj);
            }
        }

        private static void InitAllBufferData()
        {
            IList<DictHeroSkillBuff> dictBuffs = DictHeroSkillBuffBlo.GetAll();

            foreach (DictHeroSkillBuff dictBuff in dictBuffs)
            {
                BufferData buff = new BufferData();

                buff.SetDataDict(dictBuff);

                BattleDataCache.bufferData[dictBuff.MId] = buff;

                // Buffs with a cast id of zero or less stay in bufferData but are attached to no
                // cast.
                if (dictBuff.MInitiativeReleaseId > 0)
                {
                    //Add To Once Case
                    BattleDataCache.onceCasts[dictBuff.MInitiativeReleaseId].AddBufferData(buff);
                }
                else
                {
                    Debug.LogWarning("OnceCast Id " + dictBuff.MInitiativeReleaseId + " don't has in buffer id: " + dictBuff.MId);
                }
            }
        }

        private static void InitAllBuffInf()
        {
            IList<DictHeroSkillBuffFactor> factors = DictHeroSkillBuffFactorBlo.GetAll();

            foreach (DictHeroSkillBuffFactor factor in factors)
            {
                Influence inf = new Influence();

                inf.SetData(factor);

                BattleDataCache.infs[factor.MId] = inf;

                // Each factor must name a loaded buff, and each transform below must name a loaded
                // factor.
                BattleDataCache.bufferData[factor.MHeroSkillBuffId].AddInfluence(inf);

            }
            IList<DictHeroSkillBuffFactorTransform> transfroms = DictHeroSkillBuffFactorTransformBlo.GetAll();

            foreach (DictHeroSkillBuffFactorTransform transform in transfroms)
            {
                BattleDataCache.infs[transform.MHeroSkillBuffStatusFactorId].AddTransCell(transform);
            }
        }

        private static void InitAllEffectData()
        {
            IList<DictAnimationResource> resources = DictAnimationResourceBlo.GetListAll();
            foreach (DictAnimationResource source in resources)
            {
                EffectData data = new EffectData(source.FileInformation, source.FileSpeed, source.Offset);
                BattleDataCache.effectDataMap[source.MId] = data;
            }
        }

    }
}
