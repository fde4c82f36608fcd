// Stand-in of the engine's SendMessageOptions. SendMessage here never requires a receiver.
namespace UnityEngine
{
    public enum SendMessageOptions
    {
        RequireReceiver,
        DontRequireReceiver
    }
}
