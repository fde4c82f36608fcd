// Stand-in of the engine's TextureWrapMode: how a texture is sampled outside its edges.
namespace UnityEngine
{
    public enum TextureWrapMode
    {
        Repeat = 0,
        Clamp = 1
    }
}
