using UnityEngine;

namespace Battle
{
    /// <summary>
    /// A projectile that stays at its start and stretches out to its target
    /// (ProjectCurveType.STRETCH): its x scale is the length reached.
    /// </summary>
    public class StretchProjector : SkillProjector
    {
        protected override void Move(float progress)
        {
            Vector3 s = transform.localScale;
            s.x = Mathf.Max(distance * progress, 0.01f);
            transform.localScale = s;
        }
    }
}
