/*
 * A skill that brings its owner back instead of letting it die. While armed, it adds to
 * reviveCount on Load and removes that count on ClearObj. Revice unloads every buff, and BeginCast
 * then plays the revive, marks the owner MISSING, zeroes its anger and schedules AfterFill.
 * CastOver restores health from the first member and sets the owner to act again or move on.
 */
namespace Battle{
    public class ReviveSkill:BattleSkill
    {
        /// <summary>
        /// Set once the revive starts; after that Revice refuses to fire again and CastOver handles
        /// the counters.
        /// </summary>
        bool open=false;
        public ReviveSkill()
        {

        }

        public override void Load ()
        {
            base.Load ();
            if(!open)
                currentTarget.reviveCount++;
        }

        public override void ClearObj ()
        {
            base.ClearObj ();
            // If the skill is cleared mid-revive while reviveCount is still positive, CastOver
            // finishes the revive so the counters and state are restored.
            if(open && currentTarget.reviveCount>0)
                CastOver();
            if(!open)
                currentTarget.reviveCount--;
        }

        public override bool Revice ()
        {
            if(open)
                return false;
            // Iterates from the end so that indexes stay valid if unloading removes entries.
            for(int i=currentTarget.buffList.Count-1;i>=0;i--)
            {
                currentTarget.buffList[i].UnLoadBuffer();
            }

            BeginCast();
            return true;
        }

        public override bool ConditionDetect (out float value)
        {
            // Reports no condition, so this skill fires only through Revice.
            value=0;
            return false;
        }

		public override bool lockFlag {
			get {
				return false;
			}
		}
        protected override void BeginCast0 ()
        {
            if(clipName!=null && clipName!=string.Empty)
                animation.Play (clipName);
            if(castWord!=null)
                battle.ShowBattleWord(castWord);
            if(currentTarget.currentSkill!=null)
                currentTarget.currentSkill.Interrupt();
            currentTarget.currentAction=CharactorState.MISSING;
            open=true;
            currentTarget.revivalCount++;
            currentTarget.tAnimation.Play(fiilModle,false);
            afterFillId=eventDelayManager.CreateEvent(new EventCallback(this.AfterFill),afterFill);
            autoFill.Add(afterFillId);
            currentTarget.onFmining=true;
            currentTarget.SetAnger(0);
        }

        protected override void CastOver ()
        {
            currentTarget.onFmining=false;
            currentTarget.reviveCount--;
            currentTarget.revivalCount--;
            // New health is the first member's deltaHp plus a value converted according to its
            // valueType.
            currentTarget.SetHp(member[0].deltaHp+currentTarget.GetTransValue(member[0].valueType,disposableProperty));
            currentTarget.currentAction=CharactorState.IDLE;
            if(battle.battleState==BattleStateType.BATTLING)
                currentTarget.CheckWhatToDo();
            if(battle.battleState==BattleStateType.FORWARD_TO_NEXT)
                currentTarget.currentAction=CharactorState.MOVE_TO_NEXT;
        }
    }
}
