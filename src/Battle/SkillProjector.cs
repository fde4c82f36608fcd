using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// Carries a release from its caster to its target in battle time (OrderedUpdate, driven by
    /// the skill): on reaching the target it reports the hit (onCollideOne), then disappears
    /// (onDisappear); a chain (ProjectCollideType.CLAIN) flies on to the nearest target of the
    /// same camp it has not struck, until its collide count is spent. A target that has fallen
    /// meanwhile makes it disappear.
    /// </summary>
    public class SkillProjector : MonoBehaviour
    {
        public OnColliderOne onCollideOne;
        public OnColliderAll onCollideAll;
        public OnDisappear onDisappear;
        public BattleOnceCast currentOpt;
        protected BattleCharactor source;
        protected BattleCharactor target;
        protected float startX;
        protected float distance;
        protected float flown;
        protected List<BattleCharactor> struck = new List<BattleCharactor>();

        public void Init(BattleCharactor source, BattleCharactor target, BattleOnceCast bo)
        {
            this.source = source;
            this.currentOpt = bo;
            SetTarget(source.position, target);
        }

        protected void SetTarget(float fromX, BattleCharactor target)
        {
            this.target = target;
            startX = fromX;
            flown = 0;
            distance = target == null ? 0 : Mathf.Abs(target.position - fromX);
            transform.localPosition = new Vector3(fromX, source.locator.y, 0);
        }

        public void OrderedUpdate(float t)
        {
            if (target == null || target.m_bDead)
            {
                onDisappear(this);
                return;
            }
            float speed = currentOpt.member.speed > 0 ? currentOpt.member.speed : 1000f;
            flown += speed * t;
            float progress = distance <= 0 ? 1 : Mathf.Clamp01(flown / distance);
            Move(progress);
            if (progress < 1) return;

            struck.Add(target);
            onCollideOne(target, this);
            if (currentOpt.member.collideType == ProjectCollideType.CLAIN && struck.Count < currentOpt.member.collideNum)
            {
                BattleCharactor next = NextTarget();
                if (next != null)
                {
                    SetTarget(target.position, next);
                    return;
                }
            }
            onDisappear(this);
        }

        /// <summary>
        /// Puts the projectile where it is at that part of its flight; a straight line by default.
        /// </summary>
        protected virtual void Move(float progress)
        {
            Vector3 p = transform.localPosition;
            p.x = Mathf.Lerp(startX, target.position, progress);
            transform.localPosition = p;
        }

        private BattleCharactor NextTarget()
        {
            BattleCharactor best = null;
            foreach (BattleCharactor c in BattleManager.GetInstance().GetCharactorByRange(target.position, float.MaxValue, target.camp))
            {
                if (struck.Contains(c)) continue;
                if (best == null || Mathf.Abs(c.position - target.position) < Mathf.Abs(best.position - target.position))
                    best = c;
            }
            return best;
        }
    }
}
