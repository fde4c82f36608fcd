namespace Battle
{
    /// <summary>
    /// The values are explicit, 0 to 5. YU_NV_BUFFER and DARK_CLOUDS have ids but, as noted beside
    /// them, no buffer class of their own.
    /// </summary>
    public enum BufferClassId
    {
        //前缀为BufferHandler的类
        PROPERTY_INFLUENCE = 0, //PropInfluenceBuffer     属性影响类BUFFER
        MULTI_PROPERTY_INFLUENCE = 1,//MultiPropInfluenceBuffer  多属性影响BUFFER
        HANDLE_BEHIT_BUFFER = 2,    //HandleBehitPropInfluenceBuffer 被击属性影响BUFFER 
        YU_NV_BUFFER = 3, //采阴补阳效果玉女素心决的伤害吸收，没有这个类，单独做了处理
        DARK_CLOUDS = 4,//黑暗之云，它的伤害吸收效果是一个基础buffer，没有这个buffer类
        ICE_FIRE = 5,   // 玉女素心决x3效果
    }
    /// <summary>
    /// buffer影响的属性
    /// </summary>
    public enum BufferInfluenceType
    {
        /// <summary>
        /// No values here are explicit, so each member's number is its position; new members should
        /// be appended.
        /// </summary>
        MOVEMENT,    //改变移动
        MAGIC_IMMUNE,  //免疫法术   -别名 法术BUFF-免疫
        PHYSICS_IMMUNE, //免疫物理   -别名 物理BUFF-免疫
        LOST,        //失明
        CLOAKING,    //隐身
        SILENCE,     //沉默     -别名 法术BUFF-沉默
        ARMOR,       //护甲
        BLOOD,       //持续掉血
        MOVE_SPEED, //移动速度
        ATTACK_SPEED, //攻击速度
        CHARACTOR_SCALE, //人物对象的大小
        RENDER,       //渲染改变
        PHYSICS_POWER, //物理攻击力
        MAGIC_POWER,   //法术攻击力
        STUN,       //眩晕
        MAGIC_CRIT,        //法术暴击   -别名 法术BUFF-暴击
        PHYSICS_CRIT,   //物理暴击    -别名 物理BUFF-暴击
        ATTACK_HIT_RATE,//物理命中
        MAGIC_HIT_RATE, //法术命中
        SKILL_SPEED,     //技能冷却
        ATTACK_AND_SKILL_SPEED,  //攻击和技能同时影响
        MAGIC_DEFENCE,     //法术抵抗
        ATTACK_RANGE,     //攻击距离
        DODGE,  //闪避       -别名 万法通用-闪避
        MISSING,      //硬直
        FUNERAL,       //致命，也就是假死
        ANGER,         //改变怒气  -别名 改变怒气
        PHYSICS_DAMAGE_REDUCE,  //物理伤害减免
        AGILITY, //敏捷
        INTELLIGENCE, //智力
        STRENGTH, //力量
        BLOOD_MAGIC, //堕魔值
        BLOOD_PHYSICS, //败身值
        MAGIC_DAMAGE_REDUCE, //法术伤害减少
        /// <summary>
        /// The shield members share one block; BACK_LIGHT_SHIELD is handled like PHYSICS_SHIELD.
        /// </summary>
        PHYSICS_SHIELD, //物理屏障  -别名 物理BUFF-吸收
        MAGIC_SHIELD,  //法术屏障   -别名 法术BUFF-吸收    
        LIGHTLESS_SHIELD, //无光屏障
        BACK_LIGHT_SHIELD,//背光屏障，这个目前是伤害汇总器处得到接口实现的，类似物理屏障
        BLOOD_SUCK, //伤害吸收
        YUN_NV, //采阴补阳
        PHYSICS_PIERCE, //物理穿透
        MAGIC_PIERCE, //法术穿透
        NIHILITY, //幻灭
        ICE_FIRE, //冰火寒流
        MAX_BLOOD,
        INVINCIBLE,         //持续无敌
        DARK_CLOUD, //黑暗之云
        /// <summary>
        /// The nine BOUNCE_ members are last; only BOUNCE_PP has a description.
        /// </summary>
        BOUNCE_PP, //物理物理盾
        BOUNCE_PM,
        BOUNCE_PB,
        BOUNCE_MP,
        BOUNCE_MM,
        BOUNCE_MB,
        BOUNCE_AP,
        BOUNCE_AM,
        BOUNCE_AB,
    }
    /// <summary>
    /// 对象自身挂的BUFFER的显示的3个位置
    /// </summary>
    public enum BufferPositionType
    {
        /// <summary>
        /// HEAD, BODY and FOOT are 1 to 3, and their _BACK variants are 4 to 6 in the same order,
        /// so HEAD_BACK is HEAD plus 3.
        /// </summary>
        NONE,       // 没有
        HEAD,       // 头部位置  
        BODY,       // 身体位置
        FOOT,       // 脚下
        HEAD_BACK,  // 头后
        BODY_BACK,  // 身后
        FOOT_BACK,  // 脚后
    }
}
