// Stand-in of the engine's Material: the render queue it is drawn in and its main texture; no shader is held.
namespace UnityEngine
{
    public class Material : Object
    {
        public int renderQueue { get; set; }
        public Texture mainTexture;
        public Color color = Color.white;

        public Material()
        {
        }

        public Material(Shader shader)
        {
            this.shader = shader;
        }

        public Shader shader { get; set; }
    }

    public class Shader : Object
    {
    }
}
