/*
 * Holds one timed release of a skill, filled from several table rows: SetOnceCastDict takes the
 * release row, SetExport the export row, and SetSelector and SetProjectData the selector and
 * projectile rows. AddExportTrans and AddBufferData append one transform or buffer per call. Each
 * setter writes only its own fields, so anything not yet set keeps its default. Table ids are cast
 * straight to the enums with no check, so an id with no named member stays as its bare number.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Battle
{
    /// <summary>
    /// One timed release of a skill (Dict_Hero_Skill_Release) with what it hands out (export),
    /// how it picks its targets (selector), its projectile and its buffers.
    /// </summary>
    public class OnceCast
    {
        public int id;
        public int skillId;
        public float releaseTime;
        public int needSkillLevel;
        public bool interrupt;
        public float buffHitPercent;
        public float effectDistance;
        public float range;
        public EffectData stateEffect;
        public EffectData normalEffect;
        public EffectData standEffect;

        // export
        public int exportId;
        /// <summary>
        /// These stay ENERMY and PHYSICS until SetExport overwrites them.
        /// </summary>
        public TargetType targetType = TargetType.ENERMY;
        public AttackType attackType = AttackType.PHYSICS;
        public float value;
        public float growValue;
        public string valueType;
        /// <summary>
        /// One cell per AddExportTrans call; identical rows are kept twice, not merged.
        /// </summary>
        public List<TransCell> transCells = new List<TransCell>();

        // selector
        public SelectTargetStrategy targetStrategy { get; set; }
        /// <summary>
        /// Picks one target until SetSelector writes the table's number.
        /// </summary>
        public int selectNum = 1;

        // projectile
        public float speed;
        public float collideRadius;
        public int collideNum;
        public ProjectCollideType collideType;
        public ProjectCurveType projectCurveType;

        /// <summary>
        /// Buffers are kept in the order AddBufferData received them, duplicates included.
        /// </summary>
        public List<BufferData> buffers = new List<BufferData>();

        public void SetOnceCastDict(DictHeroSkillRelease release)
        {
            id = release.HSRId;
            skillId = release.HSId;
            releaseTime = (float)release.ReleaseTime;
            needSkillLevel = release.NeedSkillLevel;
            interrupt = release.IsBreak;
            buffHitPercent = (float)release.BuffHitPercent;
            effectDistance = (float)release.EffectDistance;
            range = (float)release.EffectRange;
        }

        public void SetExport(DictHeroSkillExport export)
        {
            exportId = export.HSEId;
            // STId maps by position: 0 is ALL, 1 ENERMY, 2 FRIEND.
            targetType = (TargetType)export.STId;
            attackType = (AttackType)export.SEId;
            value = export.DefaultNum;
            growValue = export.GrowUpNum;
            valueType = export.ValType;
        }

        public void AddExportTrans(DictHeroSkillExprotTransform trans)
        {
            // A fresh cell each call, so earlier cells are never changed.
            TransCell cell = new TransCell();
            cell.propId = trans.TransformPropId;
            cell.percent = (float)trans.TransformPercent;
            transCells.Add(cell);
        }

        public void SetSelector(DictHeroSkillSelectTarget select)
        {
            // Only the strategy and the count are set here; no other field changes.
            targetStrategy = (SelectTargetStrategy)select.SSTId;
            selectNum = select.SelectNum;
        }

        public void SetProjectData(DictHeroSkillProjectile proj)
        {
            speed = (float)proj.Speed;
            collideRadius = (float)proj.CollideRadius;
            collideNum = proj.CollideNum;
            collideType = (ProjectCollideType)proj.PTId;
            projectCurveType = (ProjectCurveType)proj.PCId;
        }

        public void AddBufferData(BufferData data)
        {
            buffers.Add(data);
        }
    }
}
