// Stand-in of the sign-in SDK's build parameters: this build is the stand-alone one, with no
// platform SDK linked in.

/// <summary>
/// Platform of the build and the SDK in use.
/// </summary>
public static class PlatformParam
{
	/// <summary>
	/// Platform id of a build without a platform SDK (the game's own accounts).
	/// </summary>
	public const int STANDALONE = 0;

	/// <summary>
	/// The SDK in use; 0 is none.
	/// </summary>
	public static int currentSdk = 0;
}
