/*
 * Fires one projectile per cast from the owner toward the first selected target. Cast0 spawns the
 * particle object, gives it a projector by curve type and wires its hit and disappear callbacks.
 * On a hit, ProjectEffect applies the effect either to the hit unit or to everyone in range. Each
 * projector is tracked in projectInstance.
 */
using System.Collections.Generic;
using UnityEngine;
namespace Battle{
    public class SingleProjectSkill:BattleSkill
    {
		public SingleProjectSkill () {

		}

		protected override void Cast0 (BattleOnceCast bo)
		{
			SelectTarget (bo);

			if (target.Count == 0) {
				return;
			}

			var ret = battle.SpawnParticleWorld(particles[bo.index]);

			// Copies the caster's scale with x made positive, so a caster flipped by a negative x
			// does not mirror the projectile.
			Vector3 v=this.currentTarget.transform.localScale;
			v.x=Mathf.Abs(v.x);
			ret.transform.localScale=v;

			SkillProjector p=AddProjectByType(ret,bo.member.projectCurveType);
			BattleCharactor tar=null;
			if(target.Count>0)
			{
				tar=target[0];
			}

			p.Init(currentTarget,tar,bo);
			p.onCollideOne=new OnColliderOne(this.ProjectEffect);
			p.onDisappear=new OnDisappear(this.OnDisappearProject);
			p.onCollideAll=new OnColliderAll(this.OnCollideAll);

			ret.SetActive(true);

			projectInstance.Add(p);
		}

        /// <summary>
        /// Reuses a projector already on the object; otherwise adds one by curve type. Any other
        /// curve type returns null.
        /// </summary>
        public SkillProjector AddProjectByType(GameObject ho,ProjectCurveType tp)
        {
			SkillProjector ret=ho.GetComponent<SkillProjector>();
			if(ret!=null)
				return ret;
            switch(tp)
            {
            case ProjectCurveType.LINE:
                ret=ho.AddComponent<LineProjecter>();
                break;
            case ProjectCurveType.BEND:
                ret=ho.AddComponent<CurveProjector>();
                break;
            case ProjectCurveType.STRETCH:
                ret=ho.AddComponent<StretchProjector>();
                break;
            }
            return ret;
        }

        /// <summary>
        /// Applies the cast's effect to the whole list the projector reports at once.
        /// </summary>
        public void OnCollideAll(List<BattleCharactor>target,SkillProjector pro)
        {
            Effect(pro.currentOpt,target);
        }

		public virtual void ProjectEffect(BattleCharactor target,SkillProjector p)
		{
			List<BattleCharactor> t=new List<BattleCharactor>();
            // A positive range hits every unit of the target camp near the projectile's x;
            // otherwise only the collided unit is hit.
            if(p.currentOpt.range > 0f)
            {
				t = this.battle.GetCharactorByRange(p.transform.localPosition.x,p.currentOpt.range,GetCorrectCamp(p.currentOpt.targetType));
            }
			else
			{
				t.Add(target);
			}
			Effect(p.currentOpt,t);
		}
		                                    
	}


}
