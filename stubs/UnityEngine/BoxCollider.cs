// Stand-in of the engine's BoxCollider: the box (centre and size, local to its object) that takes a
// touch; its shape is kept here, whether it is on is the Behaviour's enabled.
namespace UnityEngine
{
    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size;
    }
}
