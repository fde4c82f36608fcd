/*
 * Describes one zone as a plain data object whose properties only store and return their private
 * fields. The empty constructor sets nothing, so ints start at 0, strings at null, bools at false,
 * and the two nullable ints (zoneWeights, serverNO) at null. Some properties differ only in case,
 * zoneId/ZoneId and isNew/IsNew. Each of these pairs is backed by two separate fields, so code
 * that writes one spelling and reads the other sees the default value.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
	public class ConfigZone
	{
		private Int32 zoneId_;
		private string name_;
		private string ip_;
		private bool isOpen_;
		private bool isNew_;
		/// <summary>
		/// An Int64, like OpenTime below; the class applies no unit or range to it.
		/// </summary>
		private Int64 oldEndTime_;
		private Int32 endType_;
		/// <summary>
		/// Nullable, so "no weight" is kept apart from a weight of 0; callers must check HasValue
		/// before reading Value.
		/// </summary>
		private System.Nullable<Int32> zoneWeights_;
		private string alert_;
		private string resBak_;

		public ConfigZone()
		{

		}

		public Int32 zoneId
		{
			get { return zoneId_; }
			set
			{
				zoneId_ = value;
			}
		}

		public string name
		{
			get { return name_; }
			set
			{
				name_ = value;
			}
		}

		public string ip
		{
			get { return ip_; }
			set
			{
				ip_ = value;
			}
		}

		public bool isOpen
		{
			get { return isOpen_; }
			set
			{
				isOpen_ = value;
			}
		}

		public bool isNew
		{
			get { return isNew_; }
			set
			{
				isNew_ = value;
			}
		}

		public Int64 oldEndTime
		{
			get { return oldEndTime_; }
			set
			{
				oldEndTime_ = value;
			}
		}

		public Int32 endType
		{
			get { return endType_; }
			set
			{
				endType_ = value;
			}
		}

		public System.Nullable<Int32> zoneWeights
		{
			get { return zoneWeights_; }
			set
			{
				zoneWeights_ = value;
			}
		}

		public string alert
		{
			get { return alert_; }
			set
			{
				alert_ = value;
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

		private int ZoneId_;
		public int ZoneId
		{
			get { return ZoneId_; }
			set { ZoneId_ = value; }
		}
		private string ZoneName_;
		public string ZoneName
		{
			get { return ZoneName_; }
			set { ZoneName_ = value; }
		}
		private string ZoneKey_;
		public string ZoneKey
		{
			get { return ZoneKey_; }
			set { ZoneKey_ = value; }
		}
		private bool IsNew_;
		public bool IsNew
		{
			get { return IsNew_; }
			set { IsNew_ = value; }
		}
		private bool IsHot_;
		public bool IsHot
		{
			get { return IsHot_; }
			set { IsHot_ = value; }
		}
		/// <summary>
		/// A long, so it can hold values beyond the Int32 range; nothing here converts or bounds
		/// it.
		/// </summary>
		private long OpenTime_;
		public long OpenTime
		{
			get { return OpenTime_; }
			set { OpenTime_ = value; }
		}
		private bool IsRunning_;
		public bool IsRunning
		{
			get { return IsRunning_; }
			set { IsRunning_ = value; }
		}
		private int ChannelId_;
		public int ChannelId
		{
			get { return ChannelId_; }
			set { ChannelId_ = value; }
		}
		private string ServerPath_;
		public string ServerPath
		{
			get { return ServerPath_; }
			set { ServerPath_ = value; }
		}
		/// <summary>
		/// The zone's number in ascending zone-id order (1 for the lowest), given by the login's zone
		/// list; null until then.
		/// </summary>
		private System.Nullable<int> serverNO_;
		public System.Nullable<int> serverNO
		{
			get { return serverNO_; }
			set { serverNO_ = value; }
		}
	}
}
