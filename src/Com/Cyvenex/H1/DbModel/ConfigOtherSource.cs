/*
 * Plain data holder for a data source: a SourceId key, strings for the database driver name, URL,
 * user and password, an integer StId, and a MemcachedEnabled flag, each a property over a private
 * field.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class ConfigOtherSource
	{
		private int _SourceId;
		public int SourceId { get { return _SourceId; } set { _SourceId = value; } }
		private string _DbDriverName;
		public string DbDriverName { get { return _DbDriverName; } set { _DbDriverName = value; } }
		private string _DbUrl;
		public string DbUrl { get { return _DbUrl; } set { _DbUrl = value; } }
		private string _DbUser;
		public string DbUser { get { return _DbUser; } set { _DbUser = value; } }
		private string _DbPwd;
		public string DbPwd { get { return _DbPwd; } set { _DbPwd = value; } }
		private int _StId;
		public int StId { get { return _StId; } set { _StId = value; } }
		private bool _MemcachedEnabled;
		public bool MemcachedEnabled { get { return _MemcachedEnabled; } set { _MemcachedEnabled = value; } }
	}
}
