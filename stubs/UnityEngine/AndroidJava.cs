// Stand-in of the engine's bridge to Android's Java classes. This is not an Android device.
namespace UnityEngine
{
    public class AndroidJavaObject
    {
        /// <summary>
        /// Calls a Java method; there is no Java side here, so the call is only written to the log.
        /// </summary>
        public void Call(string methodName, params object[] args)
        {
            Debug.Log("AndroidJavaObject.Call " + methodName + (args.Length > 0 ? " " + string.Join(", ", args) : string.Empty));
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
    }
}
