// Stand-in of the engine's BoxCollider: the box (centre and size, local to its object) that takes a
// touch; its shape and whether it is on are kept here.
namespace UnityEngine
{
    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size;
        public bool enabled = true;
    }
}
