namespace Battle
{
    /// <summary>
    /// 选取目标的策略
    /// </summary>
    public enum SelectTargetStrategy
    {
        /// <summary>
        /// No values are explicit, so the numbers run in declaration order. SAME_AS_BEFORE is 16;
        /// new strategies should go after it.
        /// </summary>
        NEAREST,            //最近的
        HP_RATIO_LEAST,     //血量比最少的
        HP_LEAST,           //血量最少的
        RANDOM,             //随机
        MOST_NEED_ANGER,    //最需要怒气的
        RANGE_HP_RATIO_LEAST,  //血量比最少的范围的
        ATTRIBUTE_SA,       //属性影响-补血的
        ALL,                //全体
        RANGE_HP_LEAST,     //范围内的血少
        RANGE,
        HIGHEST_INTELLIGENCE,//智力最高的
        RANGE_NEAREST_CENTER,//离某对象最近的目标的个数内 
        RANGE_RANDOM_CENTER, //随机某个对象个数内的目标对象
        FAST,               //移动速度最快的
        RANGE_FAST_CENTER,  //移动速度最快的目标个数内的
        RANGE_SINGE_NEAREST,//单体最近
        SAME_AS_BEFORE, // 和上次选择的目标一样
    }
}
