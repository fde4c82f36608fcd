/*
 * A single-projectile skill that heals its caster by 30% of each damage package the first target
 * receives during the base ExportHandle.
 */
using System.Collections.Generic;
namespace Battle{
    public class SuckBloodSkill:SingleProjectSkill
    {
        public SuckBloodSkill()
        {

        }

        public override void ExportHandle (BattleOnceCast bo, List<BattleCharactor> source)
        {
            if(target.Count>0)
            {
                // The handler is attached only around the base call, so only this skill's hits
                // feed the heal; e.g. an hpChange of 200 yields a 60 ADDITION package.
                target[0].onPostDamageHandler += Suck;
                base.ExportHandle (bo, source);
                target[0].onPostDamageHandler -= Suck;
            }
        }

        void Suck(AttackPackage p)
        {
            AttackPackage package = new AttackPackage();
			package.target = currentTarget;
			package.source = currentTarget;
            package.type=AttackType.ADDITION;
            package.hpChange = p.hpChange*0.3f;
            package.skill=this;
            currentTarget.DoHpChange(package,true);
        }
    }
}
