// Stand-in of the engine's TextureFormat: the pixel formats the scripts name.
namespace UnityEngine
{
    public enum TextureFormat
    {
        RGB24 = 3,
        ARGB32 = 5
    }
}
