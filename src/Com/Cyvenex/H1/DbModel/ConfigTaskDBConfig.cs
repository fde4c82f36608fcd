using System;

namespace Com.Cyvenex.H1.DbModel
{
	/// <summary>
	/// Plain mutable record with no validation; every field keeps its type default (0 or null)
	/// until a setter assigns it.
	/// </summary>
	public class ConfigTaskDBConfig
	{
		private Int32 configId_;
		private Int32 operateId_;
		private string entityName_;
		private string entityMapNetwork_;
		private string entityMapProtobuf_;
		private string entityKeyStr_;
		/// <summary>
		/// Held as an Int32 rather than bool, so any integer is accepted; nothing here limits it to
		/// 0 or 1.
		/// </summary>
		private Int32 entityKeyIsInt_;
		/// <summary>
		/// Stored verbatim as text; this class never parses, checks or escapes it.
		/// </summary>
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

	}
}
