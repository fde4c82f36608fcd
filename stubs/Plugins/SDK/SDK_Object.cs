// Stand-in of the sign-in SDK's native object: there is no native SDK in this build, so a call is
// only written to the log.

/// <summary>
/// Hands numbered calls to the native SDK.
/// </summary>
public static class SDK_Object
{
	public static void AnotherFunc(int func, object param)
	{
		UnityEngine.Debug.Log("SDK_Object.AnotherFunc " + func + " " + param);
	}
}
