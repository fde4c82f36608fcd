/*
 * Splits a projectile cast across up to five targets. Cast0 forces the ALL target strategy and
 * picks five distinct random targets when more are found. It then launches one projector per
 * target, and each projector reports its hits one at a time.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
namespace Battle{
    public class SplittingSkill:SingleProjectSkill
    {
        public SplittingSkill()
        {
			
        }

		
		protected override void Cast0 (BattleOnceCast bo)
		{
            // Overwrites the member's strategy in place, so later uses of this member also select
            // ALL.
            bo.member.targetStrategy=SelectTargetStrategy.ALL;
			SelectTarget (bo);
			if (target.Count == 0) {
				return;
			}
            if(target.Count>5)
            {
                int [] r=BattleTools.MultiRandomFromRange(target.Count,5);
                List<BattleCharactor> tt=new List<BattleCharactor>();
                for(int i=0;i<5;i++)
                {
                    tt.Add(target[r[i]]);
                }
                target=tt;
            }
			var part=particles[bo.index];

            // Unlike the base cast, no onCollideAll handler is set here.
            for(int i=0;i<5&&i<target.Count;i++)
            {
			    var ret= battle.SpawnParticleWorld(part);

			    Vector3 v=this.currentTarget.transform.localScale;
			    v.x=Mathf.Abs(v.x);
			    ret.transform.localScale=v;

			    SkillProjector p=AddProjectByType(ret,bo.member.projectCurveType);
			    p.Init(currentTarget,target[i],bo);
			    p.onCollideOne=new OnColliderOne(this.ProjectEffect);
			    p.onDisappear=new OnDisappear(this.OnDisappearProject);

			    ret.SetActive(true);

			    projectInstance.Add(p);
            }
		}
    }
}
