namespace Battle
{
    /// <summary>
    /// 投射器消失回调
    /// </summary>
    /// <param name="projector">消失了的投射器对象</param>
    public delegate void OnDisappear(SkillProjector projector);
}
