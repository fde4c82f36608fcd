// Stand-in of the engine's bridge to Android's Java classes. This is not an Android device.
namespace UnityEngine
{
    public class AndroidJavaObject
    {
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
    }
}
