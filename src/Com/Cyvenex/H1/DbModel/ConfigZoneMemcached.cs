/*
 * Holds one record as get/set properties over private fields, with no validation, so any Int32 is
 * accepted for ids, timeouts and weights. The empty constructor leaves ints at 0, strings at null
 * and mcFlag at null. mcHost and MemcachedUrl are separate fields, as are mcTimeOut and
 * MemcachedExpireHour; none is computed from another.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
	public class ConfigZoneMemcached
	{
		private Int32 mcId_;
		private Int32 useType_;
		private string mcHost_;
		private Int32 mcTimeOut_;
		/// <summary>
		/// Nullable, so an unset flag stays null instead of 0; read it with HasValue or
		/// GetValueOrDefault.
		/// </summary>
		private System.Nullable<Int32> mcFlag_;
		private string resBak_;

		public ConfigZoneMemcached()
		{

		}

		public Int32 mcId
		{
			get { return mcId_; }
			set
			{
				mcId_ = value;
			}
		}

		public Int32 useType
		{
			get { return useType_; }
			set
			{
				useType_ = value;
			}
		}

		public string mcHost
		{
			get { return mcHost_; }
			set
			{
				mcHost_ = value;
			}
		}

		public Int32 mcTimeOut
		{
			get { return mcTimeOut_; }
			set
			{
				mcTimeOut_ = value;
			}
		}

		public System.Nullable<Int32> mcFlag
		{
			get { return mcFlag_; }
			set
			{
				mcFlag_ = value;
			}
		}

		public string resBak
		{
			get { return resBak_; }
			set
			{
				resBak_ = value;
			}
		}

		private int ZMId_;
		public int ZMId
		{
			get { return ZMId_; }
			set { ZMId_ = value; }
		}
		private int ZoneId_;
		public int ZoneId
		{
			get { return ZoneId_; }
			set { ZoneId_ = value; }
		}
		private string MemcachedUrl_;
		public string MemcachedUrl
		{
			get { return MemcachedUrl_; }
			set { MemcachedUrl_ = value; }
		}
		private int MemcachedWeight_;
		public int MemcachedWeight
		{
			get { return MemcachedWeight_; }
			set { MemcachedWeight_ = value; }
		}
		private int MemcachedExpireHour_;
		public int MemcachedExpireHour
		{
			get { return MemcachedExpireHour_; }
			set { MemcachedExpireHour_ = value; }
		}
	}
}
