namespace Battle
{
    /// <summary>
    /// 伤害类型
    /// </summary>
    public enum AttackType
    {
        /// <summary>
        /// The values are explicit, 0 to 6, so the numbers stay fixed if members are reordered.
        /// </summary>
        NONE = 0,                   //无
        PHYSICS = 1,                //物理
        MAGIC = 2,                  //魔法
        ADDITION = 3,               //附加
        ANGER_CHANGE = 4,           //怒气变化
        HOLY = 5,                   //圣属性：不会被免疫，也不会被伤害吸收光环吸收
        BOUNCE = 6,                 //反弹，和HOLY类似，也不会被免疫和免疫吸收，不会产生伤害加成
    }
}
