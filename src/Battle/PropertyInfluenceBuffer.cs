using System.Collections.Generic;

namespace Battle
{
    /// <summary>
    /// Changes its target's figures while it lasts: each influence by its value for the buffer's
    /// level plus the parts taken from the caster's figures; EndEffect takes each change back.
    /// </summary>
    public class PropertyInfluenceBuffer : BattleBuffer
    {
        public override void ReadConfigure(BufferData data)
        {
            base.ReadConfigure(data);
            influences = data.inList;
        }

        public override void BeginEffect()
        {
            affectdIndexValue = new Dictionary<int, InfluenceValues>();
            for (int i = 0; i < influences.Count; i++)
            {
                Influence inf = influences[i];
                InfluenceValues values = new InfluenceValues();
                values.type = inf.type;
                values.value = inf.value + inf.growValue * associateLevel + sourCharactor.GetTransValue(inf.valueType, inf.transCells);
                affectdIndexValue[i] = values;
                targetCharactor.ChangeProperty(values.type, values.value);
            }
        }

        public override void EndEffect()
        {
            if (affectdIndexValue == null) return;
            for (int i = 0; i < influences.Count; i++)
            {
                InfluenceValues values = GetInfValue(i);
                targetCharactor.ChangeProperty(values.type, -values.value);
            }
            affectdIndexValue = null;
        }
    }
}
