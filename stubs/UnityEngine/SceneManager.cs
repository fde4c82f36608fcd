// Stand-in of the engine's scene manager.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
    }
}
