/*
 * Plain data holder for a memcached entry: a MemcachedId, a SourceId that has the same name as the
 * key of ConfigOtherSource, a MemcachedUrl, and integer MemcachedWeight and MemcachedExpireHour.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class ConfigOtherMemcached
	{
		private int _MemcachedId;
		public int MemcachedId { get { return _MemcachedId; } set { _MemcachedId = value; } }
		private int _SourceId;
		public int SourceId { get { return _SourceId; } set { _SourceId = value; } }
		private string _MemcachedUrl;
		public string MemcachedUrl { get { return _MemcachedUrl; } set { _MemcachedUrl = value; } }
		private int _MemcachedWeight;
		public int MemcachedWeight { get { return _MemcachedWeight; } set { _MemcachedWeight = value; } }
		private int _MemcachedExpireHour;
		public int MemcachedExpireHour { get { return _MemcachedExpireHour; } set { _MemcachedExpireHour = value; } }
	}
}
