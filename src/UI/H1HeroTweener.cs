/*
 * Tweener that moves this object in a straight line from where it stood when enabled to mEndPos,
 * invoking onFinish on the final update.
 */
using UnityEngine;

namespace UI
{
    public class H1HeroTweener : UITweener
    {
        public delegate void OnFinish();

        public Vector3 mStartPos;

        public Vector3 mEndPos;

        public OnFinish onFinish;

        private void OnEnable()
        {
            // The start is recaptured on every enable, so a replay begins from the current
            // position.
            this.mStartPos = base.transform.localPosition;
        }

        protected override void OnUpdate(float factor, bool isFinished)
        {
            base.transform.localPosition = this.mStartPos * (1f - factor) + this.mEndPos * factor;
            if (isFinished)
            {
                if (onFinish != null) 
                    onFinish();
            }
        }
    }
}
