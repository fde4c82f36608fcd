/*
 * After applying its effect, the skill sets its owner's health to 0. CastOver then resets the
 * skill state and calls CharactorDead.
 */
using System.Collections.Generic;
namespace Battle{
    public class SelfBombSkill:ImmediateSkill
    {
        public SelfBombSkill()
        {

        }

        public override void Effect (BattleOnceCast bo, List<BattleCharactor> target)
        {
            base.Effect (bo, target);
            currentTarget.SetHp(0);
            currentTarget.onFmining=true;
        }
		protected override void CastOver ()
		{
			currentState = SkillState.NONE;
			skillCompleted = false;
			skillOver = false;
			currentTarget.CharactorDead();
		}
    }

}
