/*
 * Holds one record of settings as plain properties. Each getter returns its private field, and
 * each setter stores the value unchanged, with no checks, conversion or events. The parameterless
 * constructor assigns nothing, so Int32 members start at 0 and strings start at null until a
 * caller sets them. The lower-case properties and the capitalized ones below them are independent:
 * every property has its own backing field, and none reads or writes another's.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
	public class ConfigTaskDBConfig
	{
		private Int32 configId_;
		private Int32 operateId_;
		private string entityName_;
		private string entityMapNetwork_;
		private string entityMapProtobuf_;
		private string entityKeyStr_;
		/// <summary>
		/// Declared as Int32 rather than bool, so any integer can be stored here; nothing in the
		/// class limits it to 0 or 1.
		/// </summary>
		private Int32 entityKeyIsInt_;
		private string dBConfigSql_;

		public ConfigTaskDBConfig()
		{

		}

		public Int32 configId
		{
			get { return configId_; }
			set
			{
				configId_ = value;
			}
		}

		public Int32 operateId
		{
			get { return operateId_; }
			set
			{
				operateId_ = value;
			}
		}

		public string entityName
		{
			get { return entityName_; }
			set
			{
				entityName_ = value;
			}
		}

		public string entityMapNetwork
		{
			get { return entityMapNetwork_; }
			set
			{
				entityMapNetwork_ = value;
			}
		}

		public string entityMapProtobuf
		{
			get { return entityMapProtobuf_; }
			set
			{
				entityMapProtobuf_ = value;
			}
		}

		public string entityKeyStr
		{
			get { return entityKeyStr_; }
			set
			{
				entityKeyStr_ = value;
			}
		}

		public Int32 entityKeyIsInt
		{
			get { return entityKeyIsInt_; }
			set
			{
				entityKeyIsInt_ = value;
			}
		}

		public string dBConfigSql
		{
			get { return dBConfigSql_; }
			set
			{
				dBConfigSql_ = value;
			}
		}

		/// <summary>
		/// TDBId and the properties after it are not derived from the lower-case members above, so
		/// a record filled through one group leaves the other group at 0 or null.
		/// </summary>
		private int TDBId_;
		public int TDBId
		{
			get { return TDBId_; }
			set { TDBId_ = value; }
		}
		private int TDId_;
		public int TDId
		{
			get { return TDId_; }
			set { TDId_ = value; }
		}
		private string DriverName_;
		public string DriverName
		{
			get { return DriverName_; }
			set { DriverName_ = value; }
		}
		private string DBUrl_;
		public string DBUrl
		{
			get { return DBUrl_; }
			set { DBUrl_ = value; }
		}
		private string DBUser_;
		public string DBUser
		{
			get { return DBUser_; }
			set { DBUser_ = value; }
		}
		private string DBPwd_;
		public string DBPwd
		{
			get { return DBPwd_; }
			set { DBPwd_ = value; }
		}
		private string Memcached_;
		public string Memcached
		{
			get { return Memcached_; }
			set { Memcached_ = value; }
		}
	}
}
