/*
 * Carries one detail row as a plain property bag. Every setter copies the value straight into its
 * field and every getter returns it, so the object enforces no ranges and no links between
 * members. After the empty constructor, numbers are 0, strings are null and the two bools are
 * false. Lower-case members such as operateId and capitalized ones such as TDId or State each keep
 * a separate field, so filling one group leaves the other at its defaults.
 */
using System;

namespace Com.Cyvenex.H1.DbModel
{
	public class ConfigTaskDetail
	{
		private Int32 configId_;
		private Int32 zoneId_;
		private Int32 operateId_;
		/// <summary>
		/// Int64, unlike the Int32 counters here, so it holds values beyond the Int32 range.
		/// </summary>
		private Int64 useTimes_;
		private string entityKeyStr_;
		private string entityValueStr_;
		/// <summary>
		/// Stored as an Int32, so any integer fits; no code here narrows it to a yes/no value.
		/// </summary>
		private Int32 entityIsNetwork_;
		private Int32 status_;
		private Int32 errorNum_;
		private string message_;
		private string bak_;

		public ConfigTaskDetail()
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

		public Int32 zoneId
		{
			get { return zoneId_; }
			set
			{
				zoneId_ = value;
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

		public Int64 useTimes
		{
			get { return useTimes_; }
			set
			{
				useTimes_ = value;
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

		public string entityValueStr
		{
			get { return entityValueStr_; }
			set
			{
				entityValueStr_ = value;
			}
		}

		public Int32 entityIsNetwork
		{
			get { return entityIsNetwork_; }
			set
			{
				entityIsNetwork_ = value;
			}
		}

		/// <summary>
		/// Any Int32 is accepted; the class defines no allowed set of values.
		/// </summary>
		public Int32 status
		{
			get { return status_; }
			set
			{
				status_ = value;
			}
		}

		public Int32 errorNum
		{
			get { return errorNum_; }
			set
			{
				errorNum_ = value;
			}
		}

		public string message
		{
			get { return message_; }
			set
			{
				message_ = value;
			}
		}

		public string bak
		{
			get { return bak_; }
			set
			{
				bak_ = value;
			}
		}

		private int TDId_;
		public int TDId
		{
			get { return TDId_; }
			set { TDId_ = value; }
		}
		private int OSTId_;
		public int OSTId
		{
			get { return OSTId_; }
			set { OSTId_ = value; }
		}
		/// <summary>
		/// A string kept apart from the Int32 status above; setting one does not change the other.
		/// </summary>
		private string State_;
		public string State
		{
			get { return State_; }
			set { State_ = value; }
		}
		/// <summary>
		/// A long, like useTimes; the class applies no unit or range check.
		/// </summary>
		private long ExecuteTime_;
		public long ExecuteTime
		{
			get { return ExecuteTime_; }
			set { ExecuteTime_ = value; }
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
		private string TargetChannel_;
		public string TargetChannel
		{
			get { return TargetChannel_; }
			set { TargetChannel_ = value; }
		}
		private string TargetPlatformIds_;
		public string TargetPlatformIds
		{
			get { return TargetPlatformIds_; }
			set { TargetPlatformIds_ = value; }
		}
	}
}
