/*
 * Static lookup tables for battle data, each keyed by its row id. BattleDataTool fills them during
 * load, and a later row under the same id replaces the earlier entry.
 */
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;
using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    public static class BattleDataCache
    {
        public static Dictionary<int, SkillData> skillData = new Dictionary<int, SkillData>(512);

        public static Dictionary<int, BufferData> bufferData = new Dictionary<int, BufferData>(512);

        /// <summary>
        /// Keyed by HSRId.
        /// </summary>
        public static Dictionary<int, OnceCast> onceCasts = new Dictionary<int, OnceCast>(512);

        /// <summary>
        /// Keyed by HSBFId.
        /// </summary>
        public static Dictionary<int, Influence> infs = new Dictionary<int, Influence>(512);

        public static Dictionary<int, EffectData> effectDataMap = new Dictionary<int, EffectData>(128);

        public static Dictionary<int, CharactorData> roleData = new Dictionary<int, CharactorData>();
    }
}
