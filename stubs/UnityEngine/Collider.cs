// Stand-in of the engine's Collider: whether it takes touches (enabled); no physics.
namespace UnityEngine
{
    public class Collider : Behaviour
    {
    }
}
