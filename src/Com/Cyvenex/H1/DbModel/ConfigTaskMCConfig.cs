/*
 * Holds one settings record as get/set properties over private fields, with no validation and no
 * derived values. The empty constructor leaves numbers at 0 and strings at null. The lower-case
 * group and the capitalized group after it (TMCId, TDId, MCUrl, MCWeight, MCExpireHour) use
 * separate fields, so a value in one group is not mirrored into the other.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
	public class ConfigTaskMCConfig
	{
		private Int32 configId_;
		private Int32 operateId_;
		private string keyPre_;
		/// <summary>
		/// An Int32 stored as given. No unit or lower bound is applied here, and MCExpireHour below
		/// is a separate field.
		/// </summary>
		private Int32 expireIn_;
		private Int32 binaryProtocol_;
		private string configSql_;

		public ConfigTaskMCConfig()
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

		public string keyPre
		{
			get { return keyPre_; }
			set
			{
				keyPre_ = value;
			}
		}

		public Int32 expireIn
		{
			get { return expireIn_; }
			set
			{
				expireIn_ = value;
			}
		}

		public Int32 binaryProtocol
		{
			get { return binaryProtocol_; }
			set
			{
				binaryProtocol_ = value;
			}
		}

		public string configSql
		{
			get { return configSql_; }
			set
			{
				configSql_ = value;
			}
		}

		private int TMCId_;
		public int TMCId
		{
			get { return TMCId_; }
			set { TMCId_ = value; }
		}
		private int TDId_;
		public int TDId
		{
			get { return TDId_; }
			set { TDId_ = value; }
		}
		private string MCUrl_;
		public string MCUrl
		{
			get { return MCUrl_; }
			set { MCUrl_ = value; }
		}
		private int MCWeight_;
		public int MCWeight
		{
			get { return MCWeight_; }
			set { MCWeight_ = value; }
		}
		private int MCExpireHour_;
		public int MCExpireHour
		{
			get { return MCExpireHour_; }
			set { MCExpireHour_ = value; }
		}
	}
}
