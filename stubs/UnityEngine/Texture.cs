// Stand-in of the engine's Texture and Texture2D: a size only; no pixels are held.
namespace UnityEngine
{
    public class Texture : Object
    {
        public int width { get; set; }
        public int height { get; set; }
    }

    public class Texture2D : Texture
    {
    }
}
