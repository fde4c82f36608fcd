// Stand-in of the engine's BoxCollider: the box (centre and size, local to its object) that takes a
// touch; only its shape is kept here.
namespace UnityEngine
{
    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size;
        public bool enabled = true;
    }
}
