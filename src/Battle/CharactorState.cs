namespace Battle
{
    /// <summary>
    /// 人物对象的状态
    /// </summary>
    public enum CharactorState
    {
        /// <summary>
        /// IDLE is 0, so it is the default. LOADING is described as the first state in battle, but
        /// it is not the first value.
        /// </summary>
        IDLE,               // 闲置状态（没有移动也没有攻击）
        MOVING,             // 移动状态
        ATTACKING,          // 正在攻击状态
        OUT_OF_CONTROL,     // 失控状态（由特效效果造成的不受主动控制）
        MISSING,            // 进入失控状态后会进入短暂的僵尸状态
        PAUSE,              // 暂停状态（战斗暂停，对象并没有死亡）
        DEATH,              // 死亡状态
        LOADING,            // 正在加载资源状态（进入战斗的第一个状态）
        CELEBRATE,          // 正在庆祝
        MOVE_TO_NEXT,       // 跑到下一波状态
        WAITING,            // 等待状态（从当前波跑到下一波后的状态）
    }
}
