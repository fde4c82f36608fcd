/*
 * Holds one database connection record as properties that only store and return their fields. The
 * empty constructor leaves strings at null, bools at false, dbId and ZDId at 0, and zoneId at
 * null. There are two groups of members: host, dbName, user and pass in lower case, and DbUrl,
 * DbUser and DbPwd in Pascal case. No member fills another, so a reader must use the group its
 * writer filled.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
	public class ConfigZoneDb
	{
		private Int32 dbId_;
		/// <summary>
		/// Nullable, unlike ZoneId below, which is a plain int. Copying zoneId into ZoneId needs an
		/// explicit choice for the null case; GetValueOrDefault(), for example, gives 0.
		/// </summary>
		private System.Nullable<Int32> zoneId_;
		private string host_;
		private string dbName_;
		private string user_;
		private string pass_;
		/// <summary>
		/// Starts false after construction, as does MemcachedEnabled; the two flags are independent
		/// fields.
		/// </summary>
		private bool isLocal_;
		private string dbBak_;

		public ConfigZoneDb()
		{

		}

		public Int32 dbId
		{
			get { return dbId_; }
			set
			{
				dbId_ = value;
			}
		}

		public System.Nullable<Int32> zoneId
		{
			get { return zoneId_; }
			set
			{
				zoneId_ = value;
			}
		}

		public string host
		{
			get { return host_; }
			set
			{
				host_ = value;
			}
		}

		public string dbName
		{
			get { return dbName_; }
			set
			{
				dbName_ = value;
			}
		}

		public string user
		{
			get { return user_; }
			set
			{
				user_ = value;
			}
		}

		public string pass
		{
			get { return pass_; }
			set
			{
				pass_ = value;
			}
		}

		public bool isLocal
		{
			get { return isLocal_; }
			set
			{
				isLocal_ = value;
			}
		}

		public string dbBak
		{
			get { return dbBak_; }
			set
			{
				dbBak_ = value;
			}
		}

		private int ZDId_;
		public int ZDId
		{
			get { return ZDId_; }
			set { ZDId_ = value; }
		}
		private int ZoneId_;
		public int ZoneId
		{
			get { return ZoneId_; }
			set { ZoneId_ = value; }
		}
		private string DbDriverName_;
		public string DbDriverName
		{
			get { return DbDriverName_; }
			set { DbDriverName_ = value; }
		}
		private string DbUrl_;
		public string DbUrl
		{
			get { return DbUrl_; }
			set { DbUrl_ = value; }
		}
		private string DbUser_;
		public string DbUser
		{
			get { return DbUser_; }
			set { DbUser_ = value; }
		}
		private string DbPwd_;
		public string DbPwd
		{
			get { return DbPwd_; }
			set { DbPwd_ = value; }
		}
		private bool MemcachedEnabled_;
		public bool MemcachedEnabled
		{
			get { return MemcachedEnabled_; }
			set { MemcachedEnabled_ = value; }
		}
	}
}
