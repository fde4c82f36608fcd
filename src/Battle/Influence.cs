using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;

namespace Battle
{
    /// <summary>
    /// One factor of a buffer (Dict_Hero_Skill_Buff_Factor): which figure it changes, by a value
    /// growing with the level, plus parts taken from the caster's figures.
    /// </summary>
    public class Influence
    {
        public int id;
        public BufferInfluenceType type;
        public float value;
        public float growValue;
        public string valueType;
        public List<TransCell> transCells = new List<TransCell>();

        public void SetData(DictHeroSkillBuffFactor factor)
        {
            id = factor.HSBFId;
            type = (BufferInfluenceType)factor.BFId;
            value = factor.DefaultBFNum;
            growValue = factor.GrowUpNum;
            valueType = factor.ValType;
        }

        public void AddTransCell(DictHeroSkillBuffFactorTransform transform)
        {
            TransCell cell = new TransCell();
            cell.propId = transform.TransformPropId;
            cell.percent = (float)transform.TransformPercent;
            transCells.Add(cell);
        }
    }
}
