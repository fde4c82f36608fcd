// Stand-in of the engine's KeyCode: the keys the scripts ask about.
namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0,
        Escape = 27
    }
}
