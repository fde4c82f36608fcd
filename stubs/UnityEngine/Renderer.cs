// Stand-in of the engine's Renderer: the component holding the materials an object is drawn with.
namespace UnityEngine
{
    public class Renderer : Component
    {
        public Material[] sharedMaterials { get; set; } = new Material[0];
        public Material material { get; set; } = new Material();
    }
}
