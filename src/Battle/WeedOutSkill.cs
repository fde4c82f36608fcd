/*
 * An execute skill: when the first target's health ratio is at or below percent, the hit uses
 * weedHurt and a KAN_FEI motion; otherwise it uses the configured damage.
 */
using System.Collections.Generic;
namespace Battle{
    public class WeedOutSkill:ImmediateSkill
    {
        public float currentHurt=0;
        public float percent=0.3f;
        public float weedHurt=10000;

        public WeedOutSkill()
        {

        }

        public override void ReadConfigure (SkillData sd)
        {
            base.ReadConfigure (sd);
            // Saves the configured deltaHp, because Effect0 overwrites the member's deltaHp on
            // every hit.
            currentHurt=member[0].deltaHp;
        }

		public override bool IsBestOpportunity ()
		{
            SelectTarget(member[0]);
            if(target.Count<=0)
                return false;
            if(target[0].currentHp/target[0].totalHp<=this.percent)
                return true;
                
			return false;
		}

        protected override void Effect0 (BattleOnceCast bo, List<BattleCharactor> target)
        {
            if(target.Count<=0)
                return;
            // E.g. 250 of 1000 health is 0.25, which is under 0.3, so the hit becomes 10000.
            if(target[0].currentHp/target[0].totalHp <= this.percent)
            {
                bo.projectCurveType=PassitiveMotionType.KAN_FEI;
                bo.deltaHp=weedHurt;
            }
            else
            {
                bo.projectCurveType=PassitiveMotionType.NONE;
                bo.deltaHp=currentHurt;
            }
        }
    }
}
