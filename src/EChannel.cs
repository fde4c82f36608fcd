/// <summary>
/// The release channels, as the platform ids that SDKTools.platformID holds; these three are the
/// builds with the share function (the other share checks test the same ids: 42, 2, 1).
/// </summary>
public static class EChannel
{
	public const int TW_Betta = 42;
	public const int KR_Test = 2;
	public const int DEBUG = 1;
}
