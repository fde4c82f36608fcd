// Stand-in of the engine's AssetBundle: a packed set of assets, named only as a type here.
namespace UnityEngine
{
    public class AssetBundle : Object
    {
    }
}
