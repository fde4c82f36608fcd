using UnityEngine;

namespace Battle
{
    /// <summary>
    /// A projectile flying in an arc to its target (ProjectCurveType.BEND): up to 100 above the
    /// straight line half way.
    /// </summary>
    public class CurveProjector : SkillProjector
    {
        protected override void Move(float progress)
        {
            base.Move(progress);
            Vector3 p = transform.localPosition;
            p.y = source.locator.y + Mathf.Sin(progress * Mathf.PI) * 100f;
            transform.localPosition = p;
        }
    }
}
