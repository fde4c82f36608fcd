/*
 * Plain data holder for a platform entry: a PlatformId key, a CSId named like the
 * ConfigCheckServer key, and PlatformName, ChannelId, ConfigInfo, BeanId, StaticName, BundleId,
 * FolderName and two secret-key strings, each a property over a private field.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class ConfigPlatform
	{
		private int _PlatformId;
		public int PlatformId { get { return _PlatformId; } set { _PlatformId = value; } }
		private int _CSId;
		public int CSId { get { return _CSId; } set { _CSId = value; } }
		private string _PlatformName;
		public string PlatformName { get { return _PlatformName; } set { _PlatformName = value; } }
		private int _ChannelId;
		public int ChannelId { get { return _ChannelId; } set { _ChannelId = value; } }
		/// <summary>
		/// ConfigInfo is a single string, and this class does not parse or validate what it
		/// contains.
		/// </summary>
		private string _ConfigInfo;
		public string ConfigInfo { get { return _ConfigInfo; } set { _ConfigInfo = value; } }
		private int _BeanId;
		public int BeanId { get { return _BeanId; } set { _BeanId = value; } }
		private string _StaticName;
		public string StaticName { get { return _StaticName; } set { _StaticName = value; } }
		private int _BundleId;
		public int BundleId { get { return _BundleId; } set { _BundleId = value; } }
		private string _FolderName;
		public string FolderName { get { return _FolderName; } set { _FolderName = value; } }
		private string _SecretKey;
		public string SecretKey { get { return _SecretKey; } set { _SecretKey = value; } }
		private string _SecretKeyPWD;
		public string SecretKeyPWD { get { return _SecretKeyPWD; } set { _SecretKeyPWD = value; } }
	}
}
