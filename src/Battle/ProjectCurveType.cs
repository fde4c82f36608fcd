namespace Battle
{
    /// <summary>
    /// 技能投射的类型
    /// </summary>
    public enum ProjectCurveType
    {
        /// <summary>
        /// LINE is 0, so it is the default curve.
        /// </summary>
        LINE,       // 直线
        BEND,       // 弯曲
        STRETCH,    // 伸缩
    }
}
