/*
 * Holds one statistics row keyed by SIId: the date as the string DateStr, ChannelId, PlatformId
 * and ZoneId ints, an int Type and free-text Info. Values are stored as given, DateStr is never
 * parsed here, and unset ints read as 0.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class ConfigStatisticsInfo
	{
		private int _SIId;
		public int SIId { get { return _SIId; } set { _SIId = value; } }
		private string _DateStr;
		public string DateStr { get { return _DateStr; } set { _DateStr = value; } }
		private int _ChannelId;
		public int ChannelId { get { return _ChannelId; } set { _ChannelId = value; } }
		private int _PlatformId;
		public int PlatformId { get { return _PlatformId; } set { _PlatformId = value; } }
		private int _ZoneId;
		public int ZoneId { get { return _ZoneId; } set { _ZoneId = value; } }
		private int _Type;
		public int Type { get { return _Type; } set { _Type = value; } }
		private string _Info;
		public string Info { get { return _Info; } set { _Info = value; } }
	}
}
