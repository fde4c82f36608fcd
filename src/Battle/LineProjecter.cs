namespace Battle
{
    /// <summary>
    /// A projectile flying straight to its target (ProjectCurveType.LINE).
    /// </summary>
    public class LineProjecter : SkillProjector
    {
    }
}
