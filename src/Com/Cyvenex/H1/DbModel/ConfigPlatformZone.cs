/*
 * Plain data holder for a zone on a platform: a PZId key, PlatformId, ZoneId, ZoneName, integer
 * ZoneSeq and PlatformZoneId, and an IsRuning flag, each a property over a private field.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class ConfigPlatformZone
	{
		private int _PZId;
		public int PZId { get { return _PZId; } set { _PZId = value; } }
		private int _PlatformId;
		public int PlatformId { get { return _PlatformId; } set { _PlatformId = value; } }
		private int _ZoneId;
		public int ZoneId { get { return _ZoneId; } set { _ZoneId = value; } }
		private string _ZoneName;
		public string ZoneName { get { return _ZoneName; } set { _ZoneName = value; } }
		private int _ZoneSeq;
		public int ZoneSeq { get { return _ZoneSeq; } set { _ZoneSeq = value; } }
		private int _PlatformZoneId;
		public int PlatformZoneId { get { return _PlatformZoneId; } set { _PlatformZoneId = value; } }
		private bool _IsRuning;
		public bool IsRuning { get { return _IsRuning; } set { _IsRuning = value; } }
	}
}
