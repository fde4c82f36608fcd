// Stand-in of the engine's Material: the render queue it is drawn in; no shader or texture is held.
namespace UnityEngine
{
    public class Material : Object
    {
        public int renderQueue { get; set; }
    }
}
