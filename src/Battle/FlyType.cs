namespace Battle
{
    /// <summary>
    /// 飞行形式
    /// </summary>
    public enum FlyType
    {
        /// <summary>
        /// NONE is 0, so no flight is the default.
        /// </summary>
        NONE,   //没有飞行
        LINE,   //直线飞行
        PROJECT,    //弹射飞行
    }
}
