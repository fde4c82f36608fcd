namespace Battle
{
    // 碰撞检测后，以单个对象的方式对产生碰撞的对象作出的回应
    public delegate void OnColliderOne(BattleCharactor target, SkillProjector projector);
}
