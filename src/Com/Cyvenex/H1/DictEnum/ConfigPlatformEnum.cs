namespace Com.Cyvenex.H1.DictEnum
{
	/// <summary>
	/// Platforms, as SDKTools.NowPlatID.
	/// </summary>
	public enum ConfigPlatformEnum
	{
		andChina = 1,
		iosChina,
		andVietnam,
		andVietnamGP,
		iosVietnam,
		iosVietnamAS,
		MomoAppStore,
	}
}
