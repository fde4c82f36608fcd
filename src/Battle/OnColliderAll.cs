/*
 * Callback that receives every character a projector hit, along with that projector.
 */
using System.Collections.Generic;

// 碰撞检测后，以列表附加的形式对产生碰撞的对象作出的回应
namespace Battle
{
    public delegate void OnColliderAll(List<BattleCharactor> targets, SkillProjector projector);
}
