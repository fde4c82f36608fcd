// Stand-in of the app-store billing glue (the store plug-in is not part of this build): nothing is
// ever bought here, so every purchase question answers unpaid; the audit switch and the platform id
// the update flow hands over are kept.

/// <summary>
/// App-store switches read by the login flow and the town.
/// </summary>
public static class AppStoreCtrl
{
	/// <summary>
	/// True after the player chose quick (device) sign-in, false after account sign-in.
	/// </summary>
	public static bool m_bQuickLogin;

	/// <summary>
	/// The store review (audit) mode the version check switches on: sharing is hidden.
	/// </summary>
	public static bool AppstoreAudit { get; private set; }

	/// <summary>
	/// Whether a store purchase is in force: never, in this stand-in (unpaid).
	/// </summary>
	public static bool isPurchase
	{
		get { return false; }
	}

	private static int curPlatformId;

	public static void SetIsAudit(bool isAudit)
	{
		AppstoreAudit = isAudit;
	}

	public static void SetCurPlatformId(int platformId)
	{
		curPlatformId = platformId;
	}

	/// <summary>
	/// Forgets what this session set: the audit switch, the platform and the sign-in choice.
	/// </summary>
	public static void CleanGameData()
	{
		AppstoreAudit = false;
		curPlatformId = 0;
		m_bQuickLogin = false;
	}
}
