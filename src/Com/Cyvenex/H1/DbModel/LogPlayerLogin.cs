/*
 * Holds eight values as get/set properties over private fields. LoginTime is a long, and OSInfo
 * and DeviceKey are strings that start as null. VersionNum, ChannelId and PlatformId are ints that
 * start at 0, and nothing here validates or formats any of them.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class LogPlayerLogin
	{
		private int _PLId;
		public int PLId { get { return _PLId; } set { _PLId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private long _LoginTime;
		public long LoginTime { get { return _LoginTime; } set { _LoginTime = value; } }
		private string _OSInfo;
		public string OSInfo { get { return _OSInfo; } set { _OSInfo = value; } }
		private int _VersionNum;
		public int VersionNum { get { return _VersionNum; } set { _VersionNum = value; } }
		private string _DeviceKey;
		public string DeviceKey { get { return _DeviceKey; } set { _DeviceKey = value; } }
		private int _ChannelId;
		public int ChannelId { get { return _ChannelId; } set { _ChannelId = value; } }
		private int _PlatformId;
		public int PlatformId { get { return _PlatformId; } set { _PlatformId = value; } }
	}
}
