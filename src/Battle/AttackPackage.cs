/*
 * Carries one hit point change with its type, source, target, and the skill or buffer behind it.
 */
using UnityEngine;
namespace Battle{
    public class AttackPackage
    {
        public float hpChange;
        public AttackType type;
        public BattleCharactor source;
        public BattleCharactor target;

        public BattleSkill skill;

        public BattleBuffer buff;
    }
}
