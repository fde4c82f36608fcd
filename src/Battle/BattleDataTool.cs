/*
 * Builds the battle caches from dictionary tables in a fixed order. Animation effects come first,
 * then skills and their extra triggers, then single casts with their exports, transforms, target
 * selectors and projectiles, then buffs, and last buff influences with their transforms. Each
 * stage finds entries from an earlier stage through the dictionary indexer, so a row naming an id
 * that is not loaded throws KeyNotFoundException and stops the load. Only InitBattleSkillData is
 * public, and it runs the stages in this order.
 */
using System.Collections;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;
using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    public static class BattleDataTool
    {

        public static void InitBattleSkillData()
        {
            // Effects load first because InitAllOnceCast resolves its animation ids through
            // effectDataMap.
            InitAllEffectData();

            List<DictHeroSkill> heroSkills = DictHeroSkillBlo.GetAll();

            foreach (DictHeroSkill sSkill in heroSkills)
            {
                SkillData skill = new SkillData();
                skill.SetDictData(sSkill);
                BattleDataCache.skillData[sSkill.HSId] = skill;
            }

            List<DictHeroSkillTriger> skillExtraTrigers = DictHeroSkillTriggerBlo.GetAll();

            foreach (DictHeroSkillTriger extra in skillExtraTrigers)
            {
                // Every trigger row must name a loaded skill; an unknown HSId throws.
                BattleDataCache.skillData[extra.HSId].SetExtraTrigger(extra);
            }

            // Casts need their skills in place, buffs need their casts, and influences need their
            // buffs, so these three calls must keep this order.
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
                // An id of 0 or less means no effect for that slot. A positive id missing from
                // effectDataMap throws.
                if (once.ProjectileARId > 0)
                {
                    cast.stateEffect = BattleDataCache.effectDataMap[once.ProjectileARId];
                }
                if (once.BeHitARId > 0)
                {
                    cast.normalEffect = BattleDataCache.effectDataMap[once.BeHitARId];
                }
                if (once.TerrainARId > 0)
                {
                    cast.standEffect = BattleDataCache.effectDataMap[once.TerrainARId];
                }

                // The cast is stored before it is attached to its skill, so an unknown
                // HSId throws with the cast already in onceCasts.
                BattleDataCache.onceCasts[once.HSRId] = cast;

                //Skill add This OnceCast
                BattleDataCache.skillData[once.HSId].AddOnceCast(cast);

            }

            IList<DictHeroSkillExport> exports = DictHeroSkillExportBlo.GetAll();

            foreach (DictHeroSkillExport export in exports)
            {
                // An export for an unknown cast is skipped without a log, unlike projectile rows
                // below.
                if(BattleDataCache.onceCasts.ContainsKey(export.HSRId))
                {
                    BattleDataCache.onceCasts[export.HSRId].SetExport(export);
                }
            }

            IList<DictHeroSkillExprotTransform> transExports = DictHeroSkillExportTransformBlo.GetAll();

            foreach (DictHeroSkillExprotTransform transExport in transExports)
            {
                // A transform names its export (HSEId), which belongs to the cast whose export it is.
                foreach (OnceCast cast in BattleDataCache.onceCasts.Values)
                {
                    if (cast.exportId == transExport.HSEId)
                    {
                        cast.AddExportTrans(transExport);
                    }
                }
            }

            IList<DictHeroSkillSelectTarget> transSelects = DictHeroSkillSelectTargetBlo.GetAll();

            foreach (DictHeroSkillSelectTarget transSelect in transSelects)
            {
                // Selector rows for unknown casts are skipped the same way as exports.
                if(BattleDataCache.onceCasts.ContainsKey(transSelect.HSRId))
                {
                    BattleDataCache.onceCasts[transSelect.HSRId].SetSelector(transSelect);
                }
            }

            IList<DictHeroSkillProjectile> projs = DictHeroSkillProjectileBlo.GetAll();

            foreach (DictHeroSkillProjectile proj in projs)
            {
                // A projectile row for an HSRId not in onceCasts throws.
                BattleDataCache.onceCasts[proj.HSRId].SetProjectData(proj);
            }
        }

        private static void InitAllBufferData()
        {
            IList<DictHeroSkillBuff> dictBuffs = DictHeroSkillBuffBlo.GetAll();

            foreach (DictHeroSkillBuff dictBuff in dictBuffs)
            {
                BufferData buff = new BufferData();

                buff.SetDataDict(dictBuff);

                BattleDataCache.bufferData[dictBuff.HSBId] = buff;

                // A buff with HSRId of 0 or less stays in bufferData but joins no cast and only
                // logs a warning. A positive id must already be in onceCasts, or the indexer
                // throws.
                if (dictBuff.HSRId > 0)
                {
                    //Add To Once Case
                    BattleDataCache.onceCasts[dictBuff.HSRId].AddBufferData(buff);
                }
                else
                {
                    Debug.LogWarning("OnceCast Id " + dictBuff.HSRId + " don't has in buffer id: " + dictBuff.HSBId);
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

                BattleDataCache.infs[factor.HSBFId] = inf;

                // Each factor must name a buff loaded by InitAllBufferData, or the indexer throws.
                // The influence is then reachable both by its own id and through its buff's list.
                BattleDataCache.bufferData[factor.HSBId].AddInfluence(inf);

            }
            IList<DictHeroSkillBuffFactorTransform> transfroms = DictHeroSkillBuffFactorTransformBlo.GetAll();

            foreach (DictHeroSkillBuffFactorTransform transform in transfroms)
            {
                // Transforms attach to influences by HSBFId and throw on an id with no factor row.
                BattleDataCache.infs[transform.HSBFId].AddTransCell(transform);
            }
        }

        private static void InitAllEffectData()
        {
            IList<DictAnimationResource> resources = DictAnimationResourceBlo.GetListAll();
            foreach (DictAnimationResource source in resources)
            {
                EffectData data = new EffectData(source.ResUrl, source.AnimationTime, source.reginPos);
                // A later resource with the same ARId replaces the earlier one.
                BattleDataCache.effectDataMap[source.ARId] = data;
            }
        }

    }
}
