/*
 * Plain data holder for a resource update entry: a DRUId key, integer ChannelId, PlatformId and
 * GVId, and UpdateUrl and TargetUrl strings, each a property over a private field.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class ConfigGameResourceUpdate
	{
		private int _DRUId;
		public int DRUId { get { return _DRUId; } set { _DRUId = value; } }
		private int _ChannelId;
		public int ChannelId { get { return _ChannelId; } set { _ChannelId = value; } }
		private int _PlatformId;
		public int PlatformId { get { return _PlatformId; } set { _PlatformId = value; } }
		private int _GVId;
		public int GVId { get { return _GVId; } set { _GVId = value; } }
		private string _UpdateUrl;
		public string UpdateUrl { get { return _UpdateUrl; } set { _UpdateUrl = value; } }
		private string _TargetUrl;
		public string TargetUrl { get { return _TargetUrl; } set { _TargetUrl = value; } }
	}
}
