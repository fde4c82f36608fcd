// Stand-in of the sign-in SDK's callback object: counts the orders the SDK reported as paid and
// that still wait for the server's check.

/// <summary>
/// Pending orders reported by the SDK.
/// </summary>
public static class LoginSDKCallBack
{
	private static int orderCount;

	public static void AddOrder()
	{
		orderCount++;
		UnityEngine.Debug.Log("LoginSDKCallBack: " + orderCount + " order(s) waiting for the server's check");
	}
}
