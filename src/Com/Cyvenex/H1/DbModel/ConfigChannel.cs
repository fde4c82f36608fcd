/*
 * Plain data holder that pairs an integer ChannelId with a ChannelName string.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class ConfigChannel
	{
		private int _ChannelId;
		public int ChannelId { get { return _ChannelId; } set { _ChannelId = value; } }
		private string _ChannelName;
		public string ChannelName { get { return _ChannelName; } set { _ChannelName = value; } }
	}
}
