/*
 * Plain data holder for a platform channel: a PCId key, PlatformId, a ChannelName string and an
 * integer ChannelPlatId, each a property over a private field.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class ConfigPlatformChannel
	{
		private int _PCId;
		public int PCId { get { return _PCId; } set { _PCId = value; } }
		private int _PlatformId;
		public int PlatformId { get { return _PlatformId; } set { _PlatformId = value; } }
		private string _ChannelName;
		public string ChannelName { get { return _ChannelName; } set { _ChannelName = value; } }
		private int _ChannelPlatId;
		public int ChannelPlatId { get { return _ChannelPlatId; } set { _ChannelPlatId = value; } }
	}
}
