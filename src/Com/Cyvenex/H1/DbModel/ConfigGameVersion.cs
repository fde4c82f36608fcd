/*
 * Plain data holder for a game version entry: a GVId key, ChannelId and PlatformId, five version
 * strings, a long OpenTime and an IsOpen flag, each a property over a private field.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class ConfigGameVersion
	{
		private int _GVId;
		public int GVId { get { return _GVId; } set { _GVId = value; } }
		private int _ChannelId;
		public int ChannelId { get { return _ChannelId; } set { _ChannelId = value; } }
		private int _PlatformId;
		public int PlatformId { get { return _PlatformId; } set { _PlatformId = value; } }
		/// <summary>
		/// Each version value is stored as free text, and this class neither parses nor compares
		/// it.
		/// </summary>
		private string _FuncVersion;
		public string FuncVersion { get { return _FuncVersion; } set { _FuncVersion = value; } }
		private string _AppVersion;
		public string AppVersion { get { return _AppVersion; } set { _AppVersion = value; } }
		private string _DataVersion;
		public string DataVersion { get { return _DataVersion; } set { _DataVersion = value; } }
		private string _ResVersion;
		public string ResVersion { get { return _ResVersion; } set { _ResVersion = value; } }
		private string _SrcVersion;
		public string SrcVersion { get { return _SrcVersion; } set { _SrcVersion = value; } }
		private long _OpenTime;
		public long OpenTime { get { return _OpenTime; } set { _OpenTime = value; } }
		private bool _IsOpen;
		public bool IsOpen { get { return _IsOpen; } set { _IsOpen = value; } }
	}
}
