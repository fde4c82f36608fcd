/*
 * Pulls targets toward the caster and then hits an area after a delay. Effect plays the clip,
 * schedules Bomb after delay seconds and moves each idle target along a curve to the caster. Bomb
 * applies the base effect of the first member to its camp within 150 of the point 200 away. Pause
 * and Continue hold and resume the pending event.
 */
using System.Collections.Generic;
namespace Battle{
	public class ThrowSkill:ImmediateSkill
	{
        public EventDelayManger.EventDelay throwToBomd=null;
        public float delay=0.6f;
        public PassitiveMotionType type=PassitiveMotionType.RENG_QI;
		public ThrowSkill () {

		}

        public override void Effect (BattleOnceCast p,List<BattleCharactor> target)
        {
            if(p.clipName!=null && p.clipName!=string.Empty)
                animation.Play(p.clipName);


			// Keeps the event handle so that Pause and Continue can reach the pending Bomb.
			throwToBomd=eventDelayManager.CreateEvent(new EventCallback(Bomb),delay);

            if(p.interrupt)
            {
                CauseInterrupt();
            }

            foreach(BattleCharactor bb in this.target)
            {
                // Skips null targets and units that are already moving or retreating.
                if(bb==null || bb.isMove || bb.isRetreat)
                    continue;
                bb.MoveByCurve(PassitiveMotionType.RENG_QI,false,currentTarget.position);
            }
        }

        public void Bomb()
        {
            BattleOnceCast m=member[0];
            CampType tp=GetCorrectCamp(m.targetType);
            List<BattleCharactor> targ=battle.GetCharactorByRange(DistanceToPoint(200),150,tp);

            base.Effect (m, targ);
        }

		public override void Pause ()
		{
			base.Pause ();
			if(throwToBomd!=null)
				eventDelayManager.Pause(throwToBomd);
		}

		public override void Continue ()
		{
			base.Continue ();
			if(throwToBomd!=null)
				eventDelayManager.Continue(throwToBomd);
		}
	}
}
