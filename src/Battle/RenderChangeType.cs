/*
 * Kinds of render change; the only kind is the ice effect.
 */
namespace Battle
{
    public enum RenderChangeType
    {
        ICE_EFFECT = 0, //冰冻效果，渲染
    }
}
